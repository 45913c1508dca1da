using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin.Shared;
using Obsalin.Shared.Service;
using Xunit;
using static Obsalin.Tests.Ui;

namespace Obsalin.Tests;

/// <summary>
/// Drives FrmMivoVan through FrmMenu against pages served locally, so each run reads real HTML over
/// HTTP.
/// </summary>
public class FrmMivoVanTests
{
    // The markers that Scrape reads the details between, copied from FrmMivoVan.Scrape.cs as they stand there.
    private static string Detail(int n) => $"<div class='detail'>Acme {n}쫞 ఢఏఔఃఅఅఏಕఈ౜ె{n} High Street\u001F City: London䰪 ⡸⡚⡇⡞⡁⡆⡋⡁⡉⠒⠈Greater Londonꇁ ⏝⏻⏲⏫⏲⏿⏬⎤⎾020 7946 000{n}䫣</div>";

    /// <summary>
    /// missing.html has no detail block, so Scrape finds nothing there, and blocked.html matches
    /// the session's FilterUrls pattern "*blocked*".
    /// </summary>
    private static readonly Dictionary<string, string> Pages = new Dictionary<string, string>
    {
        ["one.html"] = Detail(1),
        ["two.html"] = Detail(2),
        ["missing.html"] = "<p>No details</p>",
        ["blocked.html"] = Detail(3),
    };

    // The ext id stands between the hidden characters that Scrape reads it from.
    private static LeadTarget Target(PageServer server, string page, int id) => new LeadTarget { Name = page, Url = $"{server.Url}{page}?믐疢{id}葧" };

    /// <summary>
    /// Min and max are set to the same value so the pause between pages does not vary from run to
    /// run.
    /// </summary>
    private static AppSession Session(int interval, params LeadTarget[] targets)
    {
        var session = new AppSession("acc", "Account", new AppSettings { PhoneFormat = "United Kingdom 圭圭+44码码", FilterUrls = "*blocked*", IntervalDetailMin = interval, IntervalDetailMax = interval });
        session.Targets.AddRange(targets);
        return session;
    }

    [Fact]
    public void StartReadsEachTargetIntoALeadAndLogsMissingAndDuplicatePages()
    {
        using (var server = new PageServer(Pages))
        {
            // two.html carries ext id 1 like one.html and missing.html has no details, so only one
            // lead may come out of three targets.
            var (menu, tool) = Open(Session(1, Target(server, "one.html", 1), Target(server, "missing.html", 2), Target(server, "two.html", 1)));
            Do(tool, () => Field<Button>(tool, "BtnProses").PerformClick());
            WaitFor(() => Do(tool, () => Field<Label>(tool, "Waiting").Visible));
            // The completion message is modal and comes after three pages with their pauses, so
            // this waits longer than the default 30 seconds.
            CloseMessage(tool, 40);
            var lead = Assert.Single(Do(tool, () => Field<LeadView>(tool, "Result").Datas));
            // The phone 020 7946 0001 loses its leading 0 and gains the format's +44, giving
            // +442079460001.
            Assert.Equal(new[] { "1", "Acme 1", "1 High Street", "London", "Greater London", "+442079460001" }, new[] { lead.ExtId, lead.Name, lead.Address, lead.City, lead.State, lead.Phone });
            Assert.Equal("1", Do(menu, () => Field<ListView>(menu, "Accounts").Items["acc"].SubItems[1].Text));
            Assert.Equal(1, Do(tool, () => Field<ProgressBar>(tool, "Progres").Value));
            Assert.Equal(ButtonTextConfig.Current.Start, Do(tool, () => Field<Button>(tool, "BtnProses").Text));
            var saved = SessionService.Load();
            Assert.Equal("Acme 1", saved.Results.Single().Name);
            // Each target is taken off the session once read, so none are left in the saved file.
            Assert.Empty(saved.Targets);
            var logs = Do(tool, () => Field<AppSession>(tool, "Session").Logs.Select(l => l.Message).ToList());
            Assert.Contains(logs, l => l.Contains("missing.html") && l.EndsWith(ButtonTextConfig.Current.DetailDataNotFound));
            Assert.Equal("MivoVan completed", logs.Last());
            Close(menu);
        }
    }

    [Fact]
    public void StopEndsTheRunAndBringsTheControlsBack()
    {
        using (var server = new PageServer(Pages))
        {
            var (menu, tool) = Open(Session(3, Target(server, "one.html", 1), Target(server, "two.html", 2)));
            Do(tool, () => Field<Button>(tool, "BtnProses").PerformClick());
            WaitFor(() => Do(tool, () => Field<Label>(tool, "Waiting").Visible));
            // A second click on the same button stops the run.
            Do(tool, () => Field<Button>(tool, "BtnProses").PerformClick());
            Assert.True(Do(tool, () => Field<Button>(tool, "BtnOtherOptions").Enabled && !Field<ProgressBar>(tool, "Progres").Visible));
            Assert.Equal(ButtonTextConfig.Current.Start, Do(tool, () => Field<Button>(tool, "BtnProses").Text));
            // This gives a run that was not stopped time to request two.html.
            Thread.Sleep(4000);
            Assert.DoesNotContain("two.html", server.Requests);
            // The unread target stays in the saved session so a later run can pick it up.
            Assert.Equal("two.html", SessionService.Load().Targets.Single().Name);
            Close(menu);
        }
    }

    [Fact]
    public void OpeningASessionLeftReadingResumesIt()
    {
        using (var server = new PageServer(Pages))
        {
            var session = Session(3, Target(server, "one.html", 1), Target(server, "two.html", 2));
            // A LastProcess value on the saved session makes opening it start reading without a
            // click.
            session.LastProcess = "\u1660ࢾ\u10d6޼ࢺ\u178a\ua9abޚࢪझथथॠॱ\u093a:= मअт\\u10msgstr";
            var (menu, tool) = Open(session);
            WaitFor(() => Do(tool, () => Field<LeadView>(tool, "Result").Datas.Count == 1));
            // Stops the resumed run before the forms are closed.
            Do(tool, () => Field<Button>(tool, "BtnProses").PerformClick());
            Close(menu);
        }
    }

    [Fact]
    public async Task ABlockedUrlIsAnsweredWithoutLoading()
    {
        using (var server = new PageServer(Pages))
        {
            // No targets: only the tool's browser is used here.
            var (menu, tool) = Open(Session(0));
            var browser = Do(tool, () => Field<Browser>(tool, "Browser"));
            // The filtered URL returns false and never reaches the server, which the request list
            // below confirms.
            Assert.False(await Do(tool, () => browser.NavigateAndWaitAsync(server.Url + "blocked.html", 10000)));
            Assert.True(await Do(tool, () => browser.NavigateAndWaitAsync(server.Url + "one.html", 10000)));
            Assert.Equal(new[] { "one.html" }, server.Requests);
            Close(menu);
        }
    }
}
