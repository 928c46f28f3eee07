// Stand-in for DevComponents.DotNetBar.ColorPickerButton (DotNetBar control suite): a button that picks a colour.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ColorPickerButton : ButtonX
    {
        Color _selectedColor;

        /// <summary>The picked colour; setting it raises SelectedColorChanged.</summary>
        public Color SelectedColor
        {
            get { return _selectedColor; }
            set
            {
                if (_selectedColor == value) return;
                _selectedColor = value;
                Invalidate();
                SelectedColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Where on the image the picked colour is painted.</summary>
        public Rectangle SelectedColorImageRectangle { get; set; }

        public event EventHandler SelectedColorChanged;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dialog = new ColorDialog { Color = SelectedColor })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) SelectedColor = dialog.Color;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!SelectedColorImageRectangle.IsEmpty)
                using (var brush = new SolidBrush(SelectedColor)) e.Graphics.FillRectangle(brush, SelectedColorImageRectangle);
        }
    }
}
