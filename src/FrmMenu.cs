using System.Windows.Forms;
using Obsalin.Shared.Service;
using Sunny.UI;

namespace Obsalin;

/// <summary>The main window: the account with its lead count, and the button that opens its tool.</summary>
public class FrmMenu : UIForm
{
    private static FrmMenu current;
    private readonly AppSession session = SessionService.Load();
    private ListView Accounts;
    private UISymbolButton BtnOpen;

    public FrmMenu()
    {
        InitializeComponent();
        // UpdateAccountCount goes through this field, so it always updates the most recently built
        // menu.
        current = this;
        Accounts.Items.Add(new ListViewItem(new[] { session.Name, session.Results.Count.ToString() }) { Name = session.Code, Selected = true });
    }

    private void InitializeComponent()
    {
        Accounts = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        Accounts.Columns.Add("Account", 200);
        Accounts.Columns.Add("Leads", 80);
        BtnOpen = new UISymbolButton { Dock = DockStyle.Bottom, Text = "MivoVan" };
        BtnOpen.Click += BtnOpen_Click;
        Controls.Add(Accounts);
        Controls.Add(BtnOpen);
        ClientSize = new System.Drawing.Size(320, 200);
        Text = "Obsalin";
    }

    private void BtnOpen_Click(object sender, System.EventArgs e)
    {
        new FrmMivoVan(session) { Account = session.Code }.Show();
    }

    /// <summary>Shows <paramref name="count"/> leads for <paramref name="account"/>.</summary>
    public static void UpdateAccountCount(string account, string count)
    {
        // account must be the session Code the item was keyed with in the constructor. Any other
        // key finds no item, and this throws.
        current.Accounts.Items[account].SubItems[1].Text = count;
    }
}
