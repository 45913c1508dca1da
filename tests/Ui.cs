using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Obsalin.Shared.Service;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests;

/// <summary>Serves pages from a folder with python3's http.server on 127.0.0.1 and notes each path that is asked for.</summary>
public sealed class PageServer : IDisposable
{
    private readonly Process server;
    private readonly List<string> requests = new List<string>();
    public string Url { get; }

    public PageServer(Dictionary<string, string> pages)
    {
        var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        foreach (var page in pages)
            File.WriteAllText(Path.Combine(folder, page.Key), "<html><body>" + page.Value + "</body></html>");
        // Port 0 lets the system choose a free port, and -u keeps stdout unbuffered so the port
        // line arrives at once.
        server = Process.Start(new ProcessStartInfo("python3", "-u -m http.server 0 --bind 127.0.0.1") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        // http.server logs each request to stderr; the path is captured without its query string,
        // so the ext id does not get in the way of matching page names.
        server.ErrorDataReceived += (s, e) =>
        {
            var request = Regex.Match(e.Data ?? "", "GET /([^? ]*)");
            if (request.Success)
                lock (requests) requests.Add(request.Groups[1].Value);
        };
        server.BeginErrorReadLine();
        // Blocks until the server prints its first line, which names the port it bound.
        Url = $"http://127.0.0.1:{Regex.Match(server.StandardOutput.ReadLine(), @"port (\d+)").Groups[1].Value}/";
    }

    public string[] Requests
    {
        get { lock (requests) return requests.ToArray(); }
    }

    public void Dispose() => server.Kill();
}

/// <summary>Runs the program's windows on one UI thread of their own under Application.Run, as Program.Main does.</summary>
public static class Ui
{
    /// <summary>
    /// Invoke on this control runs work on the UI thread that Application.Run serves.
    /// </summary>
    private static readonly Control Host = StartHost();

    private static Control StartHost()
    {
        Control host = null;
        var ready = new ManualResetEventSlim();
        var thread = new Thread(() =>
        {
            host = new Control();
            // Forces a window handle so Invoke works before any form exists.
            host.CreateControl();
            ready.Set();
            Application.Run();
        });
        // Windows Forms needs an STA thread; background keeps it from holding the test process
        // open.
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        ready.Wait();
        return host;
    }

    /// <summary>Saves the session file, shows FrmMenu and opens the tool from it, once its browser is ready.</summary>
    public static (FrmMenu, FrmMivoVan) Open(AppSession session)
    {
        SessionService.Save(session);
        var menu = Do(Host, () =>
        {
            var form = new FrmMenu();
            form.Show();
            return form;
        });
        Do(menu, () => Field<Button>(menu, "BtnOpen").PerformClick());
        // LastOrDefault takes the most recently opened tool window.
        var tool = WaitFor(() => Do(menu, () => Application.OpenForms.OfType<FrmMivoVan>().LastOrDefault()));
        // A non-null Driver means the tool's browser is ready.
        WaitFor(() => Do(tool, () => Field<object>(tool, "Driver")));
        return (menu, tool);
    }

    /// <summary>Clicks a button whose click may open a modal dialog, and returns that dialog.</summary>
    public static T ClickForDialog<T>(Form owner, string button) where T : Form
    {
        // BeginInvoke, because a click that shows a modal dialog does not return until the dialog
        // closes, and Invoke would hang.
        owner.BeginInvoke(new Action(() => Field<Button>(owner, button).PerformClick()));
        return WaitFor(() => Do(owner, () => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)));
    }

    /// <summary>Waits for the modal message and presses its button.</summary>
    public static void CloseMessage(Form owner, int seconds)
    {
        var dialog = WaitFor(() => Do(owner, () => Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Modal)), seconds);
        Do(owner, () => dialog.Controls.OfType<Button>().First().PerformClick());
    }

    /// <summary>
    /// Copied first, since closing a form removes it from OpenForms during the loop.
    /// </summary>
    public static void Close(Form menu) => Do(menu, () => { foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Close(); });

    public static T Do<T>(Control control, Func<T> action) => (T)control.Invoke(action);

    public static void Do(Control control, Action action) => control.Invoke(action);

    /// <summary>
    /// Reads a private instance field by name; a wrong name throws instead of returning a default.
    /// </summary>
    public static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

    public static T WaitFor<T>(Func<T> probe, int seconds = 30, [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
    {
        for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(100))
        {
            var value = probe();
            // Null and false count as not ready; any other value, including 0, ends the wait.
            if (value != null && !value.Equals(false))
                return value;
        }
        throw new TimeoutException($"waited {seconds} s at {Path.GetFileName(file)}:{line}");
    }
}
