// Stand-in for RhinoCommon's Rhino.DocumentSaveEventArgs: a document being written.
namespace Rhino
{
    public class DocumentSaveEventArgs : DocumentEventArgs
    {
        public DocumentSaveEventArgs(RhinoDoc document, string fileName, bool exportSelected) : base(document)
        {
            FileName = fileName;
            ExportSelected = exportSelected;
        }

        public string FileName { get; }
        public bool ExportSelected { get; }
    }
}
