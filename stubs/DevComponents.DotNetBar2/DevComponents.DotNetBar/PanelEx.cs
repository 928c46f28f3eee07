// Stand-in for DevComponents.DotNetBar.PanelEx (DotNetBar control suite): a panel that paints its background, border
// and text with its Style.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public ItemStyleFrame Style { get; } = new ItemStyleFrame();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Style.BackColor1.Color.IsEmpty)
                using (var brush = new SolidBrush(Style.BackColor1.Color))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            if (Style.Border != eBorderType.None && !Style.BorderColor.Color.IsEmpty)
                using (var pen = new Pen(Style.BorderColor.Color))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            var flags = Style.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter
                : Style.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            var color = Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, color, flags | TextFormatFlags.VerticalCenter);
        }
    }
}
