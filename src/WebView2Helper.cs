using System.Threading.Tasks;
using WebView2.DevTools.Dom;

namespace Obsalin;

public static class WebView2Helper
{
    /// <summary>The first element that fits <paramref name="selector"/> on the page, or null; with <paramref name="catchError"/> a bad selector gives null too.</summary>
    public static async Task<HtmlElement> FindElementSafe(WebView2DevToolsContext driver, string selector, bool catchError)
    {
        try
        {
            return await driver.QuerySelectorAsync(selector);
        }
        catch when (catchError)
        {
            return null;
        }
    }

    /// <summary>Looks for the element every half second until it is there or <paramref name="timeout"/> ms have gone.</summary>
    public static async Task<HtmlElement> WaitElementSafe(WebView2DevToolsContext driver, string selector, bool catchError, int timeout)
    {
        for (var waited = 0; waited < timeout; waited += 500)
        {
            var node = await FindElementSafe(driver, selector, catchError);
            if (node != null)
                return node;
            await Task.Delay(500);
        }
        return null;
    }
}
