// Stand-in for DevComponents.DotNetBar.eSuperTabStyle (DotNetBar control suite): the painting style of a SuperTabControl.
namespace DevComponents.DotNetBar
{
    public enum eSuperTabStyle
    {
        Office2007Document,
        Office2010BackstageBlue,
        OneNote2007,
        VisualStudio2008Dock,
        VisualStudio2008Document,
        WinMediaPlayer12,
        OfficeMobile2014,
    }
}
