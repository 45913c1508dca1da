using System.Windows.Forms;
using Obsalin.Shared.Service;
using Xunit;
using static Obsalin.Tests.Ui;

namespace Obsalin.Tests;

public class FrmMivoVanSettingTests
{
    private static AppSession Session()
    {
        // The password is stored encrypted, yet the dialog is expected to show it as plain
        // "secret".
        return new AppSession("acc", "Account", new AppSettings { Username = "alice", Password = "secret".EncryptRSA(Sert.RSA), IntervalDetailMax = 7 });
    }

    private static string Text(Form form, string field) => Do(form, () => Field<Control>(form, field).Text);

    private static void Type(Form form, string field, string text) => Do(form, () => Field<Control>(form, field).Text = text);

    private static void Press(Form form, IButtonControl button) => Do(form, () => button.PerformClick());

    private static void Answer(Form tool, Form dialog, IButtonControl button)
    {
        Press(dialog, button);
        // The dialog closes on the UI thread, so wait for disposal before reading the saved file.
        WaitFor(() => Do(tool, () => dialog.IsDisposed));
    }

    [Fact]
    public void OtherOptionsShowsTheSettingsSavesThemOnOkAndNotOnCancel()
    {
        var (menu, tool) = Open(Session());
        var dialog = ClickForDialog<FrmMivoVanSetting>(tool, "BtnOtherOptions");
        Assert.Equal(new[] { "alice", "secret", "7", ButtonTextConfig.Current.Username }, new[] { Text(dialog, "Username"), Text(dialog, "Password"), Text(dialog, "IntervalDetailMax"), Text(dialog, "LblUsername") });
        Type(dialog, "Username", "bob");
        Type(dialog, "Password", "hunter2");
        Type(dialog, "IntervalDetailMax", "9");
        Type(dialog, "FilterUrls", "*ads*");
        Answer(tool, dialog, dialog.AcceptButton);
        var cfg = SessionService.Load().Cfg;
        Assert.Equal(new[] { "bob", "*ads*" }, new[] { cfg.Username, cfg.FilterUrls });
        Assert.Equal(9, cfg.IntervalDetailMax);
        // The encrypted value differs on every save, so only the round trip is checked.
        Assert.NotEqual("hunter2", cfg.Password);
        Assert.Equal("hunter2", cfg.Password.DecryptRSA(Sert.RSA));

        dialog = ClickForDialog<FrmMivoVanSetting>(tool, "BtnOtherOptions");
        Assert.Equal("hunter2", Text(dialog, "Password"));
        Press(dialog, Field<IButtonControl>(dialog, "BtnReset"));
        // Reset changes only the dialog's fields. Cancel below must leave both the file and the
        // tool's session at 9.
        Assert.Equal(new[] { "", "", "5" }, new[] { Text(dialog, "Username"), Text(dialog, "Password"), Text(dialog, "IntervalDetailMax") });
        Type(dialog, "IntervalDetailMax", "3");
        Answer(tool, dialog, dialog.CancelButton);
        Assert.Equal(9, SessionService.Load().Cfg.IntervalDetailMax);
        // This checks that the dialog did not write into the tool's live session before OK.
        Assert.Equal(9, Do(tool, () => Field<AppSession>(tool, "Session").Cfg.IntervalDetailMax));
        Close(menu);
    }

    [Fact]
    public void ThePhoneInitialPreviewFollowsTheFormatAndTheInitials()
    {
        var (menu, tool) = Open(Session());
        var dialog = ClickForDialog<FrmMivoVanSetting>(tool, "BtnOtherOptions");
        Do(dialog, () => Field<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 2);
        Type(dialog, "FilterPhoneInitial", "20‟7");
        Assert.Equal("+4420禽禽葛+447禽禽 phone initial", Text(dialog, "FilterPhoneInitialInfo"));
        Type(dialog, "FilterPhoneInitial", "");
        Assert.Equal(" phone initial", Text(dialog, "FilterPhoneInitialInfo"));
        Answer(tool, dialog, dialog.CancelButton);
        Close(menu);
    }
}
