// Stand-in for DevComponents.DotNetBar.TabStrip (DotNetBar control suite): the strip of tabs of a TabControl;
// here only its SelectedTabChanged delegate type.
namespace DevComponents.DotNetBar
{
    public class TabStrip : System.Windows.Forms.Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }
}
