// Stand-in for the CAD host SDK's Rhino.DocObjects.RhinoObjectSelectionEventArgs: objects just selected or deselected.
using System;

namespace Rhino.DocObjects
{
    public class RhinoObjectSelectionEventArgs : EventArgs
    {
        internal RhinoObjectSelectionEventArgs(RhinoDoc doc, bool selected, RhinoObject[] objects)
        {
            Document = doc;
            Selected = selected;
            RhinoObjects = objects;
        }

        public RhinoDoc Document { get; }
        public bool Selected { get; }
        public RhinoObject[] RhinoObjects { get; }
    }
}
