// Stand-in for RhinoCommon's Rhino.UI.ToolbarFile: a toolbar (.rui) file open in the host.
namespace Rhino.UI
{
    public class ToolbarFile
    {
        internal ToolbarFile(string path) { Path = path; }

        public string Path { get; private set; }
    }
}
