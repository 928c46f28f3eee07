// Stand-in for RhinoCommon's Rhino.DocObjects.Custom.UserData: custom data a plug-in attaches to an object.
using System;

namespace Rhino.DocObjects.Custom
{
    public abstract class UserData
    {
        public virtual string Description => GetType().Name;
    }
}
