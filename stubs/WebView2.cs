// Stand-in for the browser: the WebView2 control (Microsoft.Web.WebView2), whose renderer these
// machines lack, and WebView2.DevTools.Dom, which no registry here serves. Only the members the
// program calls: a page is loaded over http with AngleSharp, selectors are answered from that
// document, scripts are run by Jint with `this` bound to the element, and every request passes
// the registered resource filters first. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using Jint;
using Jint.Runtime.Interop;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All }

    public class CoreWebView2
    {
        private readonly List<Regex> filters = new List<Regex>();

        internal IDocument Document { get; private set; }

        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        /// <summary>Requests whose URL matches <paramref name="uri"/> (<c>*</c> for any text) raise WebResourceRequested.</summary>
        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext resourceContext)
        {
            filters.Add(new Regex("^" + Regex.Escape(uri).Replace(@"\*", ".*") + "$"));
        }

        public async void Navigate(string uri)
        {
            var request = new CoreWebView2WebResourceRequestedEventArgs { Request = new CoreWebView2WebResourceRequest { Uri = uri } };
            // Only the page request itself is matched here. WebView2 also raises the event for
            // each resource the page loads.
            if (filters.Any(f => f.IsMatch(uri)))
                WebResourceRequested?.Invoke(this, request);
            var context = BrowsingContext.New(Configuration.Default.WithDefaultLoader());
            Document = request.Response == null ? await context.OpenAsync(uri) : await context.OpenAsync(r => r.Content(request.Response.Content ?? Stream.Null).Status(request.Response.StatusCode));
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs { IsSuccess = Document.StatusCode == HttpStatusCode.OK, HttpStatusCode = (int)Document.StatusCode });
        }
    }

    public class CoreWebView2Environment
    {
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers)
        {
            // reasonPhrase and headers are dropped here, while WebView2 uses them as the
            // response's status text and headers.
            return new CoreWebView2WebResourceResponse { Content = content, StatusCode = statusCode };
        }
    }

    public class CoreWebView2WebResourceResponse
    {
        public Stream Content { get; internal set; }
        public int StatusCode { get; internal set; }
    }

    public class CoreWebView2WebResourceRequest
    {
        public string Uri { get; internal set; }
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceRequest Request { get; internal set; }
        public CoreWebView2WebResourceResponse Response { get; set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; internal set; }
        public int HttpStatusCode { get; internal set; }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            // The environment argument is ignored here, unlike WebView2, which creates the core
            // with it.
            CoreWebView2 ??= new CoreWebView2();
            return Task.CompletedTask;
        }
    }
}

namespace WebView2.DevTools.Dom
{
    public static class DevToolsContextExtensions
    {
        public static Task<WebView2DevToolsContext> CreateDevToolsContextAsync(this CoreWebView2 coreWebView2)
        {
            return Task.FromResult(new WebView2DevToolsContext(coreWebView2));
        }
    }

    public class WebView2DevToolsContext
    {
        private readonly CoreWebView2 coreWebView2;

        public WebView2DevToolsContext(CoreWebView2 coreWebView2)
        {
            this.coreWebView2 = coreWebView2;
        }

        public Task<HtmlElement> QuerySelectorAsync(string selector)
        {
            var element = coreWebView2.Document?.QuerySelector(selector);
            return Task.FromResult(element == null ? null : new HtmlElement(element));
        }
    }

    public class HtmlElement
    {
        internal IElement Element { get; }

        internal HtmlElement(IElement element)
        {
            Element = element;
        }

        /// <summary>Runs <paramref name="script"/> (an expression, or a body with <c>return</c>) as a function with <c>this</c> as the element.</summary>
        public Task<T> EvaluateFunctionAsync<T>(string script, params object[] args)
        {
            var engine = new Engine(o => o.SetTypeResolver(new TypeResolver { MemberNameComparer = StringComparer.OrdinalIgnoreCase }));
            var body = script.TrimStart().StartsWith("return") ? script : "return " + script;
            var function = engine.Evaluate("(function () { " + body + " })");
            var value = engine.Invoke(function, Element, args.Select(a => a is HtmlElement h ? h.Element : a).ToArray()).ToObject();
            return Task.FromResult(value == null ? default(T) : (T)Convert.ChangeType(value, typeof(T)));
        }

        public Task ClickAsync()
        {
            ((IHtmlElement)Element).DoClick();
            return Task.CompletedTask;
        }
    }
}
