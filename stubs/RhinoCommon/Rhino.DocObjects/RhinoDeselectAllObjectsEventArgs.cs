// Stand-in for the CAD host SDK's Rhino.DocObjects.RhinoDeselectAllObjectsEventArgs: every object was deselected.
using System;

namespace Rhino.DocObjects
{
    public class RhinoDeselectAllObjectsEventArgs : EventArgs
    {
        internal RhinoDeselectAllObjectsEventArgs(RhinoDoc doc, int count)
        {
            Document = doc;
            ObjectCount = count;
        }

        public RhinoDoc Document { get; }
        public int ObjectCount { get; }
    }
}
