// Stand-in for DevComponents.DotNetBar.RibbonControl (DotNetBar control suite): the ribbon with its tabs; a plain control.
namespace DevComponents.DotNetBar
{
    public class RibbonControl : System.Windows.Forms.Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool CaptionVisible { get; set; }
        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public System.Drawing.Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public RibbonLocalization SystemText { get; } = new RibbonLocalization();
        public int TabGroupHeight { get; set; }
    }
}
