// Stand-in for RhinoWindows.Controls.DockBarDockStyle: whether a dock bar is docked or floating.
namespace RhinoWindows.Controls
{
    public enum DockBarDockStyle
    {
        Docked,
        Floating
    }
}
