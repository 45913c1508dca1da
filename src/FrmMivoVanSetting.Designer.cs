using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmMivoVanSetting
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tab1 = new UITabControl { Dock = DockStyle.Fill };
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox { Width = 300 };
            this.LblPassword = new UILabel();
            this.Password = new UITextBox { Width = 300, UseSystemPasswordChar = true };
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox { Width = 300 };
            this.LblPhoneFormat = new UILabel { Text = "Phone format" };
            this.PhoneFormat = new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };
            this.PhoneFormat.Items.AddRange(new object[] { "Indonesia 圭圭+62码码", "Malaysia 圭圭+60码码", "United Kingdom 圭圭+44码码", "United States 圭圭+1码码" });
            this.LblFilterPhoneInitial = new UILabel { Text = "Phone initial" };
            this.FilterPhoneInitial = new UITextBox { Width = 300 };
            this.FilterPhoneInitialInfo = new UILabel { Width = 420 };
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.LblIntervalListDash = new UILabel { Text = "-", Width = 20 };
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.LblIntervalNextPageDash = new UILabel { Text = "-", Width = 20 };
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.LblIntervalDetailDash = new UILabel { Text = "-", Width = 20 };
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.BtnReset = new UISymbolButton { AutoSize = true };
            this.LblFilterUrls = new UILabel { Dock = DockStyle.Top };
            this.FilterUrls = new UITextBox { Dock = DockStyle.Fill, Multiline = true };
            var y = 10;
            void Row(params Control[] row)
            {
                var x = 10;
                foreach (var control in row)
                {
                    control.Location = new Point(x, y);
                    if (control.Width == 100)
                        control.Width = control is UITextBox ? 50 : 110;
                    x += control.Width + 6;
                }
                this.TabOptions.Controls.AddRange(row);
                y += 30;
            }
            Row(this.LblLogin);
            Row(this.LblUsername, this.Username);
            Row(this.LblPassword, this.Password);
            Row(this.LblOptions);
            Row(this.IsSaveOnlyHasPhone);
            Row(this.LblPhoneFormat, this.PhoneFormat);
            Row(this.LblFilterPhoneInitial, this.FilterPhoneInitial);
            Row(this.FilterPhoneInitialInfo);
            Row(this.LblInterval);
            Row(this.LblIntervalList, this.IntervalListMin, this.LblIntervalListDash, this.IntervalListMax, this.LblSecond1);
            Row(this.LblIntervalNextPage, this.IntervalNextPageMin, this.LblIntervalNextPageDash, this.IntervalNextPageMax, this.LblSecond2);
            Row(this.LblIntervalDetail, this.IntervalDetailMin, this.LblIntervalDetailDash, this.IntervalDetailMax, this.LblSecond3);
            Row(this.BtnReset);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.Tab1.TabPages.AddRange(new[] { this.TabOptions, this.TabFilters });
            this.Controls.Add(this.Tab1);
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            this.Load += new System.EventHandler(this.FrmMivoVanSetting_Load);
            this.ClientSize = new Size(480, 520);
        }
    }
}
