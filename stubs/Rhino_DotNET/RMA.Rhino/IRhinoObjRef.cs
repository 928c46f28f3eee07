// Stand-in for the legacy host SDK's RMA.Rhino.IRhinoObjRef: a reference to a document object.
using System;

namespace RMA.Rhino
{
    public interface IRhinoObjRef
    {
        Guid ObjectUuid();
    }
}
