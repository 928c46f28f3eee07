using System;
using System.Drawing;
using System.Windows.Forms;
using IXVANOR.UI;

namespace AccountManager.UI
{
    /// <summary>
    /// One licence in a list: its description, its key and a button that raises LicenseSelected
    /// with this entry as sender.
    /// </summary>
    public class LicenseInformationUC : UserControl
    {
        public event EventHandler LicenseSelected;

        public LicenseInformationUC(string text, string license)
        {
            var button = new BlueButton { Dock = DockStyle.Right, Width = 120 };
            button.SetText(license);
            button.ButtonClick += (sender, e) => LicenseSelected?.Invoke(this, e);
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = text, ForeColor = Color.White });
            Controls.Add(button);
            Height = 80;
        }
    }
}
