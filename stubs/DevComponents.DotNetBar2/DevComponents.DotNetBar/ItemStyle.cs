// Stand-in for DevComponents.DotNetBar.ItemStyle (DotNetBar control suite): plain style properties of a panel or item.
namespace DevComponents.DotNetBar
{
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
    }
}
