// Stand-in for DevComponents.DotNetBar.eHotTrackingStyle (DotNetBar control suite): how a button shows the mouse over it.
namespace DevComponents.DotNetBar
{
    public enum eHotTrackingStyle
    {
        Default,
        None,
        Color,
        Image
    }
}
