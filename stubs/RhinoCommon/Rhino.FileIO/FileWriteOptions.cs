// Stand-in for RhinoCommon's Rhino.FileIO.FileWriteOptions: how the host is saving a document.
namespace Rhino.FileIO
{
    public class FileWriteOptions
    {
        public bool WriteSelectedObjectsOnly { get; set; }
        public bool WriteUserData { get; set; } = true;
        public int FileVersion { get; set; } = 6;
    }
}
