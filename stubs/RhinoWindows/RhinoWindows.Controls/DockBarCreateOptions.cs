// Stand-in for RhinoWindows.Controls.DockBarCreateOptions: where and how a new dock bar appears.
namespace RhinoWindows.Controls
{
    public class DockBarCreateOptions
    {
        public DockBarDockLocation DockLocation { get; set; }
        public DockBarDockStyle DockStyle { get; set; }
        public bool Visible { get; set; }
    }
}
