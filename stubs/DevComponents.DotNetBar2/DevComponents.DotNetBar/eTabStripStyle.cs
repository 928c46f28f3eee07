// Stand-in for DevComponents.DotNetBar.eTabStripStyle (DotNetBar control suite): how a tab strip is drawn.
namespace DevComponents.DotNetBar
{
    public enum eTabStripStyle
    {
        Flat,
        Office2003,
        OneNote,
        VS2005,
        RoundHeader,
        VS2005Document,
        VS2005Dock,
        SimulatedTheme,
        Office2007Document,
        Office2007Dock,
        Metro,
        Office2010,
        Classic,
        StyleManagerControlled
    }
}
