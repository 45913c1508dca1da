using System.Drawing;
using System.Windows.Forms;
using Obsalin.Shared;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmMivoVan
    {
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel PanelTop;
        private UIComboBox Category;
        private UITextBox LimitResults;
        private UICheckBox SaveToList;
        private UISymbolButton BtnProses;
        private UISymbolButton BtnContinue;
        private UISymbolButton BtnOtherOptions;
        private UISymbolButton BtnActions;
        private UISymbolButton BtnAddList;
        private UISymbolButton BtnRefreshList;
        private UISymbolButton BtnExportToExcel;
        private UIProcessBar Progres;
        private UILabel Waiting;
        private Browser Browser;
        private LeadView Result;
        private ListBox LogView;
        private Timer timerSaveSetting;
        private Timer timerSaveToDb;
        private Timer TimerWaiting;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Category = new UIComboBox { Width = 140 };
            this.LimitResults = new UITextBox { Width = 50 };
            this.SaveToList = new UICheckBox { Text = "Save to list", AutoSize = true };
            this.BtnProses = new UISymbolButton { Text = BaseConfig<ButtonTextConfig>.Current.Start };
            this.BtnContinue = new UISymbolButton { Text = "Continue" };
            this.BtnOtherOptions = new UISymbolButton { Text = "Other options", AutoSize = true };
            this.BtnActions = new UISymbolButton { Text = "Actions" };
            this.BtnAddList = new UISymbolButton { Text = "Add list" };
            this.BtnRefreshList = new UISymbolButton { Text = "Refresh list", AutoSize = true };
            this.BtnExportToExcel = new UISymbolButton { Text = "Export to Excel", AutoSize = true, Visible = false };
            this.Progres = new UIProcessBar { Width = 160, Visible = false };
            this.Waiting = new UILabel { AutoSize = true, Visible = false };
            this.PanelTop = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            this.PanelTop.Controls.AddRange(new Control[] { this.Category, this.LimitResults, this.SaveToList, this.BtnProses, this.BtnContinue, this.BtnOtherOptions, this.BtnActions, this.BtnAddList, this.BtnRefreshList, this.BtnExportToExcel, this.Progres, this.Waiting });
            this.Browser = new Browser { Dock = DockStyle.Right, Width = 360 };
            this.Result = new LeadView { Dock = DockStyle.Fill };
            this.LogView = new ListBox { Dock = DockStyle.Bottom, Height = 140 };
            this.timerSaveSetting = new Timer(this.components) { Interval = 10000 };
            this.timerSaveToDb = new Timer(this.components);
            this.TimerWaiting = new Timer(this.components) { Interval = 1000 };
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            this.Load += new System.EventHandler(this.FrmMivoVan_Load);
            this.Controls.Add(this.Result);
            this.Controls.Add(this.LogView);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.PanelTop);
            this.ClientSize = new Size(1100, 600);
            this.Text = "MivoVan";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
