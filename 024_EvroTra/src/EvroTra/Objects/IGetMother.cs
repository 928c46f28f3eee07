using System;
using Rhino.DocObjects;

namespace EvroTra.Objects
{
    /// <summary>A custom object built on another document object (its mother) and rebuilt when the mother changes.</summary>
    public interface IGetMother
    {
        Guid GetMotherID();
        void NoMother();
        void NewMother(Guid id, bool update = true);
        bool CheckMother(RhinoObject candidateMother);
        Guid GetId();
        RhinoObject OnMotherModified(RhinoObject mother);
    }
}
