// Stand-in for the CAD host SDK's Rhino.DocObjects.RhinoReplaceObjectEventArgs: an object replaced by a new one, same id.
using System;

namespace Rhino.DocObjects
{
    public class RhinoReplaceObjectEventArgs : EventArgs
    {
        internal RhinoReplaceObjectEventArgs(RhinoDoc doc, RhinoObject oldObject, RhinoObject newObject)
        {
            Document = doc;
            OldRhinoObject = oldObject;
            NewRhinoObject = newObject;
        }

        public RhinoDoc Document { get; }
        public RhinoObject OldRhinoObject { get; }
        public RhinoObject NewRhinoObject { get; }

        public Guid ObjectId
        {
            get { return NewRhinoObject.Id; }
        }
    }
}
