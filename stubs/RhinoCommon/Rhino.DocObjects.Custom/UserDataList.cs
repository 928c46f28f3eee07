// Stand-in for RhinoCommon's Rhino.DocObjects.Custom.UserDataList: the custom data attached to a geometry object.
using System;
using System.Collections.Generic;

namespace Rhino.DocObjects.Custom
{
    public class UserDataList
    {
        readonly List<UserData> _items = new List<UserData>();

        public int Count => _items.Count;

        /// <summary>Attaches the data; false when it is null or already attached.</summary>
        public bool Add(UserData userdata)
        {
            if (userdata == null || _items.Contains(userdata)) return false;
            _items.Add(userdata);
            return true;
        }

        public bool Remove(UserData userdata) => _items.Remove(userdata);

        /// <summary>The attached data of exactly this type, or null.</summary>
        public UserData Find(Type userdataType) => _items.Find(d => d.GetType() == userdataType);

        internal void CopyFrom(UserDataList source)
        {
            foreach (var d in source._items) _items.Add(d.DuplicateForCopy());
        }
    }
}
