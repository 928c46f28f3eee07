// Stand-in for RhinoCommon's Rhino.FileIO.FileReadOptions: how the host is reading a document.
namespace Rhino.FileIO
{
    public class FileReadOptions
    {
        public bool BatchMode { get; set; }
        public bool ImportMode { get; set; }
        public bool OpenMode { get; set; } = true;
    }
}
