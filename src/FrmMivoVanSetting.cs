/*
 * A settings dialog that copies an AppSettings into its controls and back. SetCfg fills the
 * controls, and the Load handler calls it with the session's settings. The phone-format,
 * save-only-with-phone and phone-prefix handlers write straight into Session.Cfg as they run.
 * GetCfg writes the remaining fields on request. SdhInit keeps the phone-prefix preview from being
 * rebuilt until Load has filled the controls.
 */
using System;
using System.Collections.Generic;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmMivoVanSetting : UIEditForm
    {
        /// <summary>
        /// The session whose Cfg the live handlers change directly.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// False until Load has run SetCfg, so the phone handlers skip SetFilterPhoneInitial while
        /// the controls are still being filled.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblIntervalListDash;
        private UITextBox IntervalListMax;
        private UILabel LblIntervalNextPageDash;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblIntervalDetailDash;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmMivoVanSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // The tab pages take the form's back colour.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // The form adds itself to App.TranslateForms, then translates its own captions once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // This write is not gated by SdhInit, so it happens even while SetCfg is selecting the
            // stored format.
            this.Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) this.SetFilterPhoneInitial();
        }

        private void FrmMivoVanSetting_Load(object sender, System.EventArgs e)
        {
            // SdhInit is set only after this call, so any handler that runs while the controls
            // fill does not rebuild the preview against half-set controls.
            this.SetCfg(this.Session.Cfg);
            SdhInit = true;
            this.SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, System.EventArgs e)
        {
            // A new AppSettings supplies the defaults. Only the controls are reset here; changes
            // reach Session.Cfg only through the live handlers or a later GetCfg.
            var cfg = new AppSettings();
            this.SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, System.EventArgs e)
        {
            if (SdhInit) this.SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            this.Username.Text = cfg.Username;
            // The box is cleared first so that an empty stored password leaves it blank rather
            // than keeping earlier text.
            this.Password.Text = "";
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // The stored format is matched by exact item text.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password))
                this.Password.Text = cfg.Password.DecryptRSA(Sert.RSA);
            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();
            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            this.FilterUrls.Text = cfg.FilterUrls;
        }

        /// <summary>Writes the fields that no handler writes live into <paramref name="cfg"/>, the password encrypted.</summary>
        public void GetCfg(AppSettings cfg)
        {
            cfg.Username = this.Username.Text;
            // An empty box is stored as "", not encrypted.
            cfg.Password = string.IsNullOrEmpty(this.Password.Text) ? "" : this.Password.Text.EncryptRSA(Sert.RSA);
            // int.Parse throws on empty or non-numeric text. The fields already assigned above
            // stay written, so cfg can be left partly updated.
            cfg.IntervalListMin = int.Parse(this.IntervalListMin.Text);
            cfg.IntervalListMax = int.Parse(this.IntervalListMax.Text);
            cfg.IntervalNextPageMin = int.Parse(this.IntervalNextPageMin.Text);
            cfg.IntervalNextPageMax = int.Parse(this.IntervalNextPageMax.Text);
            cfg.IntervalDetailMin = int.Parse(this.IntervalDetailMin.Text);
            cfg.IntervalDetailMax = int.Parse(this.IntervalDetailMax.Text);
            cfg.FilterUrls = this.FilterUrls.Text;
        }

        public void TranslateForm()
        {
            // The form title, the options tab and LblOptions all share cT.Options, and the three
            // seconds labels share cT.Seconds.
            var cT = ButtonTextConfig.Current;
            this.Text = cT.Options;
            TabOptions.Text = cT.Options;
            TabFilters.Text = cT.Filters;
            LblLogin.Text = cT.Login;
            LblUsername.Text = cT.Username;
            LblPassword.Text = cT.Password;
            LblOptions.Text = cT.Options;
            IsSaveOnlyHasPhone.Text = cT.IsSaveOnlyHasPhone;
            LblInterval.Text = cT.Interval;
            LblIntervalList.Text = cT.GetList;
            LblIntervalNextPage.Text = cT.NextPage;
            LblIntervalDetail.Text = cT.GetDetail;
            LblSecond1.Text = cT.Seconds;
            LblSecond2.Text = cT.Seconds;
            LblSecond3.Text = cT.Seconds;
            LblFilterUrls.Text = cT.FilterBlockedUrls;
            BtnReset.Text = cT.ResetDefault;
        }

        /// <summary>
        /// Rebuilds the preview label from the prefix list and the selected phone format. It also
        /// stores the cleaned prefix text in Session.Cfg.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string proInfo = "";
            try
            {
                // The marker character is removed and the cleaned text is written back to the box
                // before it is saved.
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace("‵", "");
                this.Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(this.PhoneFormat.Text) && !string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
                {
                    var format = this.PhoneFormat.Text;
                    // The part of the format that StringHelper.GetBetween returns between the two
                    // markers is put in front of every prefix.
                    var phoneInx = StringHelper.GetBetween(format, "圭圭", "码码");
                    if (!string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
                    {
                        // The text is split on a single separator character, so empty pieces are
                        // kept. For example, "a‟b" gives the two items phoneInx+"a"+tail and
                        // phoneInx+"b"+tail, joined by the join marker.
                        var FilterPhoneInitialArr = this.FilterPhoneInitial.Text.Split('‟');
                        var arrs = new List<string>();
                        foreach (var str in FilterPhoneInitialArr)
                            arrs.Add(phoneInx + str + "禽禽");
                        proInfo = string.Join("葛", arrs);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is only logged. The label below is still set, with proInfo left
                // empty if the failure happened before the join.
                App.Debug("SetFilterPhoneInitial " + ex.Message, "SetFilterPhoneInitial");
            }
            this.FilterPhoneInitialInfo.Text = proInfo + " " + ButtonTextConfig.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
