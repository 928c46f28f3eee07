using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Veni;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding a Veni (threads wound around a rail curve), its parameters and the curve it was made on.</summary>
    public class VeniObject : CustomBrepObject, ISave
    {
        const string ParametersKey = "VeniParameters";
        const string MotherKey = "VeniMother";
        Guid motherID;

        public VeniObject()
            : base()
        {
        }

        public VeniObject(VeniParameters parameters, Brep brep, Guid mother)
            : base(brep)
        {
            Parameters = parameters;
            motherID = mother;
            Save();
        }

        public VeniParameters Parameters { get; private set; }

        public Guid GetMotherID()
        {
            return motherID;
        }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set(ParametersKey, Parameters.Duplicate());
            Geometry.UserDictionary.Set(MotherKey, motherID);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is VeniParameters)) return null;
            Guid mother;
            brep.UserDictionary.TryGetGuid(MotherKey, out mother);
            return new VeniObject(((VeniParameters)saved).Duplicate(), brep.DuplicateBrep(), mother);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Venis" : "Veni";
        }
    }
}
