// Stand-in for DevComponents.DotNetBar.Balloon (DotNetBar control suite): a borderless pop-up window
// with its own close button; the colours and style are plain properties.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Balloon : Form
    {
        private readonly Button closeButton;

        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            closeButton = new Button { Text = "x", FlatStyle = FlatStyle.Flat, Size = new Size(18, 18), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            closeButton.FlatAppearance.BorderSize = 0;
            closeButton.Location = new Point(ClientSize.Width - closeButton.Width - 2, 2);
            closeButton.Click += (sender, e) => CloseButtonClick?.Invoke(this, e);
            Controls.Add(closeButton);
        }

        public event EventHandler CloseButtonClick;

        /// <summary>
        /// Shows the balloon; with balloonFocus it also takes the keyboard focus.
        /// </summary>
        public void Show(bool balloonFocus)
        {
            Show();
            if (balloonFocus)
                Activate();
        }

        public Color BackColor2 { get; set; }

        public Color BorderColor { get; set; }

        public eBallonStyle Style { get; set; }
    }
}
