// Stand-in for RhinoCommon's Rhino.Runtime.CommonObject: base of the host's geometry objects, carrying user data.
using System;
using Rhino.Collections;

namespace Rhino.Runtime
{
    [Serializable]
    public abstract class CommonObject : IDisposable
    {
        ArchivableDictionary _userDictionary;

        public ArchivableDictionary UserDictionary => _userDictionary ?? (_userDictionary = new ArchivableDictionary());
        [NonSerialized] Rhino.DocObjects.Custom.UserDataList _userData;
        /// <summary>The custom data attached to the object; copies of the object get copies of it.</summary>
        public Rhino.DocObjects.Custom.UserDataList UserData => _userData ?? (_userData = new Rhino.DocObjects.Custom.UserDataList());
        public bool Disposed { get; private set; }
        public virtual bool IsValid => true;

        internal void CopyUserDataFrom(CommonObject source)
        {
            if (source?._userData != null) UserData.CopyFrom(source._userData);
            if (source?._userDictionary == null) return;
            _userDictionary = new ArchivableDictionary();
            _userDictionary.AddContentsFrom(source._userDictionary);
        }

        /// <summary>Makes the object carry source's user data itself, not a copy of it.</summary>
        internal void ShareUserDataWith(CommonObject source)
        {
            _userDictionary = source.UserDictionary;
            _userData = source.UserData;
        }

        public void Dispose() { Disposed = true; GC.SuppressFinalize(this); }
    }
}
