// Stand-in for DevComponents.DotNetBar.eButtonTextAlignment (DotNetBar control suite): where a button's text sits.
namespace DevComponents.DotNetBar
{
    public enum eButtonTextAlignment
    {
        Left,
        Center,
        Right,
    }
}
