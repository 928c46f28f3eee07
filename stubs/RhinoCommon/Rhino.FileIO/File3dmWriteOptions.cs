// Stand-in for the CAD host SDK's Rhino.FileIO.File3dmWriteOptions: how File3dm.Write writes a model file.
namespace Rhino.FileIO
{
    public class File3dmWriteOptions
    {
        /// <summary>The host version the file is written for (stored in the file).</summary>
        public int Version { get; set; } = RhinoApp.ExeVersion;
        public bool SaveUserData { get; set; } = true;
        public bool SaveRenderMeshes { get; set; } = true;
        public bool SaveAnalysisMeshes { get; set; } = true;
    }
}
