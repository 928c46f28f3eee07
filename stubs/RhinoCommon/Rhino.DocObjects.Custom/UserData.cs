// Stand-in for RhinoCommon's Rhino.DocObjects.Custom.UserData: custom data a plug-in attaches to an object.
using System;

namespace Rhino.DocObjects.Custom
{
    public abstract class UserData
    {
        public virtual string Description => GetType().Name;
        /// <summary>Whether the data is saved with the object.</summary>
        public virtual bool ShouldWrite => false;
        /// <summary>Called when the object is copied: the copy takes the source's data.</summary>
        protected virtual void OnDuplicate(UserData source) { }
        internal UserData DuplicateForCopy()
        {
            var copy = (UserData)Activator.CreateInstance(GetType(), true);
            copy.OnDuplicate(this);
            return copy;
        }
        /// <summary>Called when the owning object is transformed.</summary>
        protected virtual void OnTransform(Rhino.Geometry.Transform transform) { }
        protected virtual bool Read(Rhino.FileIO.BinaryArchiveReader archive) => true;
        protected virtual bool Write(Rhino.FileIO.BinaryArchiveWriter archive) => true;
    }
}
