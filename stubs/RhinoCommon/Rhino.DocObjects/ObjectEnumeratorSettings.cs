// Stand-in for RhinoCommon's Rhino.DocObjects.ObjectEnumeratorSettings: which document objects an enumeration returns.
using System;

namespace Rhino.DocObjects
{
    public class ObjectEnumeratorSettings
    {
        public bool NormalObjects { get; set; } = true;
        public bool LockedObjects { get; set; } = true;
        public bool HiddenObjects { get; set; }
        public bool DeletedObjects { get; set; }
        public bool ActiveObjects { get; set; } = true;
        public bool ReferenceObjects { get; set; } = true;
        public bool IdefObjects { get; set; }
        public bool IncludeLights { get; set; }
        public bool IncludeGrips { get; set; }
        public bool IncludePhantoms { get; set; }
        public bool SelectedObjectsFilter { get; set; }
        public bool VisibleFilter { get; set; }
        public ObjectType ObjectTypeFilter { get; set; } = ObjectType.AnyObject;
        public Type ClassTypeFilter { get; set; }

        internal bool Accepts(RhinoObject obj)
        {
            if (obj.IsDeleted && !DeletedObjects) return false;
            if (obj.IsHidden && !HiddenObjects) return false;
            if (obj.IsLocked && !LockedObjects) return false;
            if (!obj.IsHidden && !obj.IsLocked && !NormalObjects) return false;
            if (VisibleFilter && !obj.Visible) return false;
            if (SelectedObjectsFilter && obj.IsSelected(false) == 0) return false;
            if (ClassTypeFilter != null && !ClassTypeFilter.IsInstanceOfType(obj)) return false;
            return (obj.ObjectType & ObjectTypeFilter) != 0;
        }
    }
}
