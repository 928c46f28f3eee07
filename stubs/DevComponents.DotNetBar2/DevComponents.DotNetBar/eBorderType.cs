// Stand-in for DevComponents.DotNetBar.eBorderType (DotNetBar control suite): the border of a styled panel.
namespace DevComponents.DotNetBar
{
    public enum eBorderType
    {
        None,
        SingleLine,
        Etched,
        RaisedInner,
        BottomLine
    }
}
