// Stand-in for the CAD host SDK's Rhino.DocumentEventArgs: the document a document event is about.
using System;

namespace Rhino
{
    public class DocumentEventArgs : EventArgs
    {
        internal DocumentEventArgs(RhinoDoc doc)
        {
            Document = doc;
        }

        public RhinoDoc Document { get; }
    }
}
