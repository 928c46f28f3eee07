// Stand-in for the CAD host SDK's Rhino.DocObjects.RhinoObjectEventArgs: the object a document event is about.
using System;

namespace Rhino.DocObjects
{
    public class RhinoObjectEventArgs : EventArgs
    {
        internal RhinoObjectEventArgs(RhinoObject rhinoObject)
        {
            TheObject = rhinoObject;
        }

        public RhinoObject TheObject { get; }

        public Guid ObjectId
        {
            get { return TheObject.Id; }
        }
    }
}
