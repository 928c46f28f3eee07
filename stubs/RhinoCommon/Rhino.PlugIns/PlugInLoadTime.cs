// Stand-in for the CAD host SDK's Rhino.PlugIns.PlugInLoadTime: when the host would load a plug-in.
namespace Rhino.PlugIns
{
    public enum PlugInLoadTime
    {
        Disabled = 0,
        AtStartup = 1,
        WhenNeeded = 2,
        WhenNeededOrOptionsDialog = 3,
        WhenNeededOrTabbedDockBar = 4,
        WhenNeededIgnoreDockingBars = 6
    }
}
