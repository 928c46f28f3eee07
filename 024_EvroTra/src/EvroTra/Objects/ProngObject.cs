using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Prongs;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding one prong, the parameters it was built from and the object it belongs to.</summary>
    public class ProngObject : CustomBrepObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string ParametersKey = "ProngParameters";
        const string MotherKey = "ProngMother";

        public ProngObject()
            : base()
        {
        }

        public ProngObject(Brep brep, ProngParameters parameters)
            : this(brep, parameters, Guid.Empty)
        {
        }

        public ProngObject(Brep brep, ProngParameters parameters, Guid mother)
            : base(brep)
        {
            Parameters = parameters;
            MotherID = mother;
            Save();
        }

        public ProngParameters Parameters { get; private set; }
        public Guid MotherID { get; private set; }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set("RhinoGoldSaveType", "RhinoGold::ProngObjectSave");
            Geometry.UserDictionary.Set(ParametersKey, Parameters.Duplicate());
            Geometry.UserDictionary.Set(MotherKey, MotherID);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is ProngParameters)) return null;
            Guid mother;
            brep.UserDictionary.TryGetGuid(MotherKey, out mother);
            return new ProngObject(brep.DuplicateBrep(), ((ProngParameters)saved).Duplicate(), mother);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Prongs" : "Prong";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.ProngEditor;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
