// Stand-in for RhinoCommon's Rhino.DocumentOpenEventArgs: a document being read.
namespace Rhino
{
    public class DocumentOpenEventArgs : DocumentEventArgs
    {
        public DocumentOpenEventArgs(RhinoDoc document, string fileName, bool merge, bool reference) : base(document)
        {
            FileName = fileName;
            Merge = merge;
            Reference = reference;
        }

        public string FileName { get; }
        public bool Merge { get; }
        public bool Reference { get; }
    }
}
