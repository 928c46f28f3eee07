// Stand-in for DevComponents.DotNetBar.Controls.GroupPanel (DotNetBar control suite): a panel whose
// caption and frame are drawn with its Style.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : Panel
    {
        private readonly ElementStyle _style = new ElementStyle();

        public ElementStyle Style
        {
            get { return _style; }
        }

        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public eTitleImagePosition TitleImagePosition { get; set; }
        public bool DrawTitleBox { get; set; } = true;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color textColor = _style.TextColor.IsEmpty ? ForeColor : _style.TextColor;
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(2, 0), textColor);
        }
    }
}
