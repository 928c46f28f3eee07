// Stand-in for DevComponents.DotNetBar.Controls.Line (DotNetBar control suite): a control that draws a horizontal or
// vertical line through its middle in its ForeColor.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class Line : Control
    {
        bool _vertical;

        public bool VerticalLine
        {
            get { return _vertical; }
            set { _vertical = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(ForeColor))
            {
                if (_vertical)
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }
}
