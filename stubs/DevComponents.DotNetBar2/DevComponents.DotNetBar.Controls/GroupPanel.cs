// Stand-in for DevComponents.DotNetBar.Controls.GroupPanel (DotNetBar control suite): a panel whose
// caption and frame are drawn with its Style.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : PanelControl
    {
        public eTitleImagePosition TitleImagePosition { get; set; }
        public bool DrawTitleBox { get; set; } = true;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color textColor = Style.TextColor.IsEmpty ? ForeColor : Style.TextColor;
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(2, 0), textColor);
        }
    }
}
