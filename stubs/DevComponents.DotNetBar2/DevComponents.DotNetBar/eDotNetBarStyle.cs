// Stand-in for DevComponents.DotNetBar.eDotNetBarStyle (DotNetBar control suite): visual style of a control.
namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        StyleManagerControlled,
        Office2007,
        Office2010,
        OfficeMobile2014,
        VS2005,
        Metro,
        Windows7,
        OfficeXP
    }
}
