using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVANOR.UI
{
    /// <summary>
    /// The branded flat blue button of the account windows. Clicking it raises ButtonClick.
    /// </summary>
    public class BlueButton : UserControl
    {
        private readonly Button button;

        public event EventHandler ButtonClick;

        public BlueButton()
        {
            button = new Button
            {
                Dock = DockStyle.Fill,
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.FromArgb(0, 122, 204),
                ForeColor = Color.White,
                Font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold)
            };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (sender, e) => ButtonClick?.Invoke(this, e);
            Controls.Add(button);
        }

        public void SetText(string text)
        {
            button.Text = text;
        }

        public void SetEnabled(bool enabled)
        {
            button.Enabled = enabled;
        }
    }
}
