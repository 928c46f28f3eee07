// Stand-in for DevComponents.DotNetBar.ColorPickers.ColorCombControl (DotNetBar control suite): a colour chooser, as a
// Windows Forms colour-picking panel whose SelectedColor is the colour last clicked.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.ColorPickers
{
    public class ColorCombControl : Control
    {
        public Color SelectedColor { get; set; } = Color.White;

        public event EventHandler SelectedColorChanged;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            using (var dialog = new ColorDialog { Color = SelectedColor })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                SelectedColor = dialog.Color;
            }
            SelectedColorChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
