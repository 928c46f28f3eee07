// Stand-in for the CAD host SDK's Rhino.DocObjects.RhinoModifyObjectAttributesEventArgs: an object's attributes changed.
using System;

namespace Rhino.DocObjects
{
    public class RhinoModifyObjectAttributesEventArgs : EventArgs
    {
        internal RhinoModifyObjectAttributesEventArgs(RhinoDoc doc, RhinoObject rhinoObject, ObjectAttributes oldAttributes, ObjectAttributes newAttributes)
        {
            Document = doc;
            RhinoObject = rhinoObject;
            OldAttributes = oldAttributes;
            NewAttributes = newAttributes;
        }

        public RhinoDoc Document { get; }
        public RhinoObject RhinoObject { get; }
        public ObjectAttributes OldAttributes { get; }
        public ObjectAttributes NewAttributes { get; }
    }
}
