using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Rope;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding a rope, its parameters and the curve it runs along.</summary>
    public class RopeObject : CustomBrepObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string ParametersKey = "RopeParameters";
        const string MotherKey = "RopeMother";
        Guid motherID;

        public RopeObject()
            : base()
        {
        }

        public RopeObject(RopeParametersV2 parameters, Brep brep, Guid mother)
            : base(brep)
        {
            Parameters = parameters;
            motherID = mother;
            Save();
        }

        public RopeParametersV2 Parameters { get; private set; }

        public Guid GetMotherID()
        {
            return motherID;
        }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set(ParametersKey, new RopeParametersV2(Parameters.Threads, Parameters.ThreadDiameter, Parameters.TurnsxMm));
            Geometry.UserDictionary.Set(MotherKey, motherID);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is RopeParametersV2)) return null;
            var p = (RopeParametersV2)saved;
            Guid mother;
            brep.UserDictionary.TryGetGuid(MotherKey, out mother);
            return new RopeObject(new RopeParametersV2(p.Threads, p.ThreadDiameter, p.TurnsxMm), brep.DuplicateBrep(), mother);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Ropes" : "Rope";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.Rope;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
