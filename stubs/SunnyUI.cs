// Stand-in for the SunnyUI control library (Sunny.UI), which no registry here serves: each UI*
// control is a plain subclass of its Windows Forms twin, with only the members the program calls.
using System;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form
    {
        public void ShowSuccessDialog(string message, bool showMask)
        {
            MessageBox.Show(this, message, Text);
        }
    }

    /// <summary>A dialog with OK and Cancel at its foot; ShowDialog answers which one closed it.</summary>
    public class UIEditForm : UIForm
    {
        private readonly FlowLayoutPanel footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };

        public UIEditForm()
        {
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            footer.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(footer);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            footer.SendToBack();
            base.OnLoad(e);
        }
    }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    public class UITabControl : TabControl { }

    public class UIProcessBar : ProgressBar { }

    /// <summary>One shared instance of a settings class.</summary>
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; } = new T();
    }
}
