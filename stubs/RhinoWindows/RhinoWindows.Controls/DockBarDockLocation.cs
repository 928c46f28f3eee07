// Stand-in for RhinoWindows.Controls.DockBarDockLocation: the side of the host window a dock bar docks to.
namespace RhinoWindows.Controls
{
    public enum DockBarDockLocation
    {
        Left,
        Top,
        Right,
        Bottom,
        RightTop
    }
}
