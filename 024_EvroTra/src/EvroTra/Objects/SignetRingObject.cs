using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding a signet ring and the parameters it was built from (its origin plane among them).</summary>
    public class SignetRingObject : CustomBrepObject, ISave, IRing, IRhinoGoldObject
    {
        const string ParametersKey = "SignetRingParameters";

        public SignetRingObject()
            : base()
        {
        }

        public SignetRingObject(Brep brep, SignetRingParameters parameters)
            : base(brep)
        {
            Parameters = parameters;
            Save();
        }

        public SignetRingParameters Parameters { get; private set; }

        public Plane GetOriginPlane()
        {
            return Parameters?.Origin ?? Plane.WorldXY;
        }

        public string GetRegion()
        {
            return Parameters?.Region;
        }

        public string GetSize()
        {
            return Parameters?.Size;
        }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set(ParametersKey, Parameters.Duplicate());
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is SignetRingParameters)) return null;
            return new SignetRingObject(brep.DuplicateBrep(), ((SignetRingParameters)saved).Duplicate());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Signet rings" : "Signet ring";
        }

        public RhinoGoldObjectTypes GetRGType() => RhinoGoldObjectTypes.SignetRing;

        public Presets.BasePreset ComputePreset() => new Presets.SignetRingPreset(string.Empty, string.Empty, null, Parameters);
    }
}
