using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Band;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding one half of a channel band, its parameters and the ids of its gems.</summary>
    public class BandObject : CustomBrepObject, ISave, IRhinoGoldObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::BandObjectSave";
        const string ParametersKey = "BandParameters";
        const string GemsKey = "BandGems";

        public BandObject()
            : base()
        {
        }

        public BandObject(BandParameters parameters, List<Guid> gemIds, Brep brep)
            : base(brep)
        {
            Parameters = parameters;
            GemIds = gemIds ?? new List<Guid>();
            Save();
        }

        public BandParameters Parameters { get; private set; }
        public List<Guid> GemIds { get; private set; }

        /// <summary>The plane the band was built on (its geometry was moved from the world XY plane to it).</summary>
        public Plane GetOriginPlane() => Parameters?.Origin ?? Plane.WorldXY;

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set(SaveTypeKey, SaveType);
            Geometry.UserDictionary.Set(ParametersKey, Parameters.Duplicate());
            Geometry.UserDictionary.Set(GemsKey, new List<Guid>(GemIds));
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved, gems;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is BandParameters)) return null;
            brep.UserDictionary.TryGetValue(GemsKey, out gems);
            return new BandObject(((BandParameters)saved).Duplicate(), gems as List<Guid>, brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Bands" : "Band";
        }

        public RhinoGoldObjectTypes GetRGType() => RhinoGoldObjectTypes.Band;

        public Presets.BasePreset ComputePreset() => new Presets.BandPreset(string.Empty, string.Empty, null, Parameters);
    }
}
