using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Obsalin.Shared;

public class Browser : UserControl
{
    public Microsoft.Web.WebView2.WinForms.WebView2 WebView { get; } = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Fill };

    public Browser()
    {
        Controls.Add(WebView);
    }

    /// <summary>Answers every request whose URL fits one of <paramref name="urls"/> (<c>*</c> for any text) as blocked.</summary>
    public void InitFilterUrl(string[] urls, CoreWebView2WebResourceContext context)
    {
        foreach (var url in urls)
            WebView.CoreWebView2.AddWebResourceRequestedFilter(url, context);
        WebView.CoreWebView2.WebResourceRequested += (sender, e) =>
            e.Response = WebView.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
    }

    /// <summary>Opens <paramref name="url"/> and waits until it has loaded or <paramref name="timeout"/> ms have gone; true when it loaded.</summary>
    public async Task<bool> NavigateAndWaitAsync(string url, int timeout)
    {
        var done = new TaskCompletionSource<bool>();
        void Completed(object sender, CoreWebView2NavigationCompletedEventArgs e) => done.TrySetResult(e.IsSuccess);
        WebView.CoreWebView2.NavigationCompleted += Completed;
        WebView.CoreWebView2.Navigate(url);
        var loaded = await Task.WhenAny(done.Task, Task.Delay(timeout)) == done.Task && done.Task.Result;
        WebView.CoreWebView2.NavigationCompleted -= Completed;
        return loaded;
    }
}
