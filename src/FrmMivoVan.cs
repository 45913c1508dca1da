  /*
   * A WinForms form runs a collection job in an embedded WebView2 browser and shows the collected
   * rows in a grid and the messages in a log list. The constructor fills the grid and the log list
   * from the session. The Load handler prepares the browser and may resume an earlier run. One
   * button both starts and stops a run. While a run is active, a timer saves the session
   * periodically, and ResetToReadyState unlocks the controls and saves when the run stops.
   */
  using System;
  using System.Linq;
  using System.Windows.Forms;
  using Obsalin.Shared;
  using Sunny.UI;
  using AngleSharp.Html.Dom;
  using AngleSharp.Dom;
  using AngleSharp;
  using Microsoft.Web.WebView2.Core;
  using Newtonsoft.Json;
  using Obsalin.Shared.Service;
  using Mapster;
  using WebView2.DevTools.Dom;
  
  namespace Obsalin
  {
      public partial class FrmMivoVan : FrmWithCallBack
      {
          /// <summary>
          /// Shared state for the form: results, logs, config, LastProcess, LastUpdate and the
          /// IsProcessing and IsStopScroll flags, all written to disk by SaveSession.
          /// </summary>
          private AppSession Session;
          /// <summary>
          /// Stays null until FrmMivoVan_Load has awaited the WebView2 core and created the
          /// DevTools context.
          /// </summary>
          private WebView2DevToolsContext Driver;
          /// <summary>
          /// Countdown value set by ShowWaiting and decremented once per TimerWaiting tick.
          /// </summary>
          private int waitingSeconds;

          public FrmMivoVan(AppSession session)
          {
              InitializeComponent();
              Session = session;
              // Iterates over a ToList snapshot of the results, so adding rows to Result does not
              // enumerate the session's live collection.
              foreach (var lead in Session.Results.ToList())
                  Result.AddData(lead);
              // Passes the grid's data collection and the log list back to the session.
              Session.SetData(Result.Datas, Session.Logs);
              foreach (var log in Session.Logs)
                  LogView.Items.Add(log.ToString());
          }

          private async void FrmMivoVan_Load(object sender, EventArgs e)
          {
              // The core must finish initialising before CoreWebView2 can be used on the next
              // line.
              await Browser.WebView.EnsureCoreWebView2Async();
              Driver = await Browser.WebView.CoreWebView2.CreateDevToolsContextAsync();
              // Filtering and any resume happen only after Driver exists, because
              // UpdateControlStates may call GetDetail straight away.
              ApplyFilterUrls();
              UpdateControlStates();
          }

          private void BtnProses_Click(object sender, EventArgs e)
          {
              // The same button acts as Start or Stop, depending on the IsProcessing flag.
              if (Session.IsProcessing)
              {
                  StopScrape();
                  return;
              }
              Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnAddList.Enabled = BtnRefreshList.Enabled = false;
              BtnOtherOptions.Enabled = BtnActions.Enabled = BtnExportToExcel.Visible = false;
              Progres.Value = 0;
              Progres.Visible = true;
              Session.IsProcessing = true;
              BtnProses.Text = Sunny.UI.BaseConfig<ButtonTextConfig>.Current.Stop;
              timerSaveSetting.Enabled = true;
              // GetDetail is async void, so this handler returns at once while the run continues.
              GetDetail();
          }

          private void BtnOtherOptions_Click(object sender, EventArgs e)
          {
              using (var frm = new FrmMivoVanSetting(Session))
              {
                  // GetCfg and the save run only on OK; Cancel leaves Session.Cfg untouched.
                  if (frm.ShowDialog(this) == DialogResult.OK)
                  {
                      frm.GetCfg(Session.Cfg);
                      SaveSession(false);
                  }
              }
          }

          /// <summary>
          /// Callers cannot await this method.
          /// </summary>
          private async void GetDetail()
          {
              await Scrape();
          }

          private void StopScrape()
          {
              HideWaitingIndicator();
              ResetToReadyState();
          }

          private void SaveSession(bool showLog)
          {
              SessionService.Save(Session);
              if (showLog)
                  AddLog(SessionService.FilePath, "Save", false);
          }

          private void AddLog(string message, string type, bool save)
          {
              // When save is false, the entry appears in LogView but is not added to Session.Logs.
              var log = new Log { Time = DateTime.Now, Type = type, Message = message };
              if (save)
                  Session.Logs.Add(log);
              LogView.Items.Add(log.ToString());
              // Scrolls the list so that the newest entry is visible.
              LogView.TopIndex = LogView.Items.Count - 1;
          }

          private void ShowWaiting(int seconds)
          {
              // For example, ShowWaiting(3) shows 3, then 2 and 1 on the next ticks, and hides the
              // indicator on the third tick when the value reaches 0.
              waitingSeconds = seconds;
              Waiting.Text = string.Format("{0} {1}", waitingSeconds, Sunny.UI.BaseConfig<ButtonTextConfig>.Current.Seconds);
              Waiting.Visible = true;
              TimerWaiting.Start();
          }

          private void TimerWaiting_Tick(object sender, EventArgs e)
          {
              waitingSeconds -= 1;
              Waiting.Text = string.Format("{0} {1}", waitingSeconds, Sunny.UI.BaseConfig<ButtonTextConfig>.Current.Seconds);
              // Using <= rather than == also hides the indicator when ShowWaiting was given 0 or a
              // negative value.
              if (waitingSeconds <= 0)
                  HideWaitingIndicator();
          }

          private void timerSaveSetting_Tick(object sender, EventArgs e)
          {
              SaveSession(false);
          }

          private void UpdateControlStates()
          {
              BtnContinue.Visible = false;
              // When LastProcess matches the value from Module1.SERT, the form resumes a run
              // without a click. Unlike BtnProses_Click, this path leaves Progres.Value unchanged
              // and also enables timerSaveToDb.
              if (Session.LastProcess == Module1.SERT("\u1660ࢾ\u10d6޼ࢺ\u178a\ua9abޚࢪझथथॠॱ\u093a:= मअт\\u10msgstr", 1644512255))
              {
                  Category.Enabled = false;
                  LimitResults.Enabled = false;
                  SaveToList.Enabled = false;
                  BtnAddList.Enabled = false;
                  BtnRefreshList.Enabled = false;
                  BtnOtherOptions.Enabled = false;
                  BtnActions.Enabled = false;
                  Progres.Visible = true;
                  BtnExportToExcel.Visible = false;
                  Session.IsProcessing = true;
                  Session.IsStopScroll = true;
                  BtnProses.Text = Sunny.UI.BaseConfig<ButtonTextConfig>.Current.Stop;
                  BtnProses.Enabled = true;
                  timerSaveSetting.Enabled = true;
                  timerSaveToDb.Enabled = true;
                  GetDetail();
              }
          }
  
          private void HideWaitingIndicator()
          {
              TimerWaiting.Stop();
              Waiting.Visible = false;
          }
  
          private void ApplyFilterUrls()
          {
              // A null or empty FilterUrls string installs no filter at all.
              if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
              {
                  // StringSplitOptions.None keeps empty entries, so two separators in a row
                  // produce an empty string in urls.
                  var urls = Session.Cfg.FilterUrls.Split(Module1.SERT("\uD8F9", 1164761221), StringSplitOptions.None);
                  Browser.InitFilterUrl(urls, CoreWebView2WebResourceContext.All);
              }
          }
  
          private void ResetToReadyState()
          {
              Session.IsStopScroll = true;
              Session.IsProcessing = false;
              Category.Enabled = true;
              LimitResults.Enabled = true;
              SaveToList.Enabled = true;
              BtnAddList.Enabled = true;
              BtnRefreshList.Enabled = true;
              BtnOtherOptions.Enabled = true;
              BtnActions.Enabled = true;
              BtnProses.Text = Sunny.UI.BaseConfig<ButtonTextConfig>.Current.Start;
              BtnProses.Enabled = true;
              Progres.Visible = false;
              // The export button is shown only when the grid holds at least one row.
              BtnExportToExcel.Visible = Result.Datas.Count > 0;
              timerSaveSetting.Enabled = false;
              timerSaveToDb.Enabled = false;
              Session.LastUpdate = DateTime.UtcNow;
              // Saves the cleared flags and the UTC LastUpdate timestamp.
              SaveSession(false);
          }
  
          private void AdvanceProgress()
          {
              // BtnProses_Click resets the bar to 0 at each start, and each call then adds one.
              Progres.Value = Progres.Value + 1;
          }
      }
  }
