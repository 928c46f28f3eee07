// Stand-in for DevComponents.DotNetBar.eButtonColor (DotNetBar control suite): colour scheme of a ButtonX.
namespace DevComponents.DotNetBar
{
    public enum eButtonColor
    {
        TransparentWhite,
        BlueWithBackground,
        Flat,
        OrangeWithBackground,
        Blue,
        BlueOrb,
        OfficeLivingGlass,
        Office2007WithBackground,
        MagentaWithBackground,
        MagicOffice2019,
        BlackAndWhite,
        Orange,
        Magenta,
        Office2010BlueWithBackground
    }
}
