  using System;
  using System.Linq;
  using System.Windows.Forms;
  using Obsalin.Shared;
  using Sunny.UI;
  using AngleSharp.Html.Dom;
  using AngleSharp.Dom;
  using AngleSharp;
  using Microsoft.Web.WebView2.Core;
  using Microsoft.Web.WebView2.DevToolsProtocolExtension;
  using Newtonsoft.Json;
  using Serenity.Services;
  using Obsalin.Shared.Service;
  using Mapster;
  using WebView2.DevTools.Dom;
  
  namespace Obsalin
  {
      public partial class FrmMivoVan : FrmWithCallBack
      {
          private void UpdateControlStates()
          {
              BtnContinue.Visible = false;
              if (Session.LastProcess == Module1.SERT("\u1660ࢾ\u10d6޼ࢺ\u178a\ua9abޚࢪझथथॠॱ\u093a:= मअт\\u10msgstr", 1644512255))
              {
                  Category.Enabled = false;
                  LimitResults.Enabled = false;
                  SaveToList.Enabled = false; ;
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
              if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
              {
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
              BtnExportToExcel.Visible = Result.Datas.Count > 0;
              timerSaveSetting.Enabled = false;
              timerSaveToDb.Enabled = false;
              Session.LastUpdate = DateTime.Now;
              SaveSession(false);
          }
  
          private void AdvanceProgress()
          {
              Progres.Value = Progres.Value + 1;
          }
      }
  }
