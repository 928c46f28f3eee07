// Stand-in for DevComponents.DotNetBar.eTabLayoutType (DotNetBar control suite): how tabs are laid out.
namespace DevComponents.DotNetBar
{
    public enum eTabLayoutType
    {
        FitContainer,
        FixedWithNavigationBox,
        MultilineNoNavigationBox,
        MultilineWithNavigationBox
    }
}
