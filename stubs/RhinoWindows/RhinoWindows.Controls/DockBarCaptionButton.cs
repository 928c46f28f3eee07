// Stand-in for RhinoWindows.Controls.DockBarCaptionButton: the buttons of a dock bar's caption.
namespace RhinoWindows.Controls
{
    public enum DockBarCaptionButton
    {
        X,
        Pin
    }
}
