// Stand-in for DevComponents.DotNetBar.SuperTabControlPanel (DotNetBar control suite): the page area shown for a tab.
namespace DevComponents.DotNetBar
{
    public class SuperTabControlPanel : System.Windows.Forms.Panel
    {
        public SuperTabItem TabItem { get; set; }

        public System.Drawing.Color CanvasColor { get; set; }
    }
}
