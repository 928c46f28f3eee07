// Stand-in for RhinoCommon's Rhino.UI.ToolbarFile: a toolbar (.rui) file open in the host.
namespace Rhino.UI
{
    public class ToolbarFile
    {
        internal ToolbarFile(string path) { Path = path; }

        public string Path { get; private set; }

        public string Name => System.IO.Path.GetFileNameWithoutExtension(Path);

        /// <summary>Closes the file (the host keeps no other state for it).</summary>
        public bool Close(bool prompt)
        {
            RhinoApp.ToolbarFiles.Remove(this);
            return true;
        }
    }
}
