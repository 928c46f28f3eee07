// Stand-in for RhinoCommon's Rhino.FileIO.FileWriteOptions: how the host is saving a document.
namespace Rhino.FileIO
{
    public class FileWriteOptions
    {
        public bool WriteSelectedObjectsOnly { get; set; }
        public bool WriteUserData { get; set; } = true;
        public int FileVersion { get; set; } = 6;
        public bool WriteGeometryOnly { get; set; }
        public bool IncludeRenderMeshes { get; set; } = true;
        public bool IncludeBitmapTable { get; set; } = true;
        public bool IncludeHistory { get; set; } = true;
        public bool IncludePreviewImage { get; set; } = true;
        public bool SuppressDialogBoxes { get; set; }
    }
}
