using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVANOR.UI
{
    /// <summary>
    /// An offer panel: a picture, a line of text under it and a blue button that raises
    /// ButtonClick.
    /// </summary>
    public class PurchaseUserControl : UserControl
    {
        public event EventHandler ButtonClick;

        public PurchaseUserControl(Image image, string buttonText, string text)
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 3, BackColor = Color.Transparent };
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 22f));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 18f));
            var picture = new PictureBox { Dock = DockStyle.Fill, BackgroundImage = image, BackgroundImageLayout = ImageLayout.Center };
            var label = new Label { Dock = DockStyle.Fill, Text = text, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };
            var button = new BlueButton { Dock = DockStyle.Fill };
            button.SetText(buttonText);
            button.ButtonClick += (sender, e) => ButtonClick?.Invoke(sender, e);
            layout.Controls.Add(picture, 0, 0);
            layout.Controls.Add(label, 0, 1);
            layout.Controls.Add(button, 0, 2);
            BackColor = Color.Transparent;
            Controls.Add(layout);
        }
    }
}
