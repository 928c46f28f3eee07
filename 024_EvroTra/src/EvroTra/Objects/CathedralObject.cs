using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.CathedralRing;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a cathedral ring: its parameters, its gem (the mother), the ring size it was
    /// made for (region and size names) and the ids of the objects made with it.
    /// </summary>
    public class CathedralObject : CustomBrepObject, ISave, IRhinoGoldObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::CathechdralObjectSave";
        const string ParametersKey = "CathedralParameters";

        private Guid motherID;
        private string region;
        private string size;

        public CathedralObject()
            : base()
        {
        }

        public CathedralObject(Guid mother, CathedralParameters parameters, Brep brep, string region, string size)
            : base(brep)
        {
            motherID = mother;
            Parameters = parameters;
            this.region = region;
            this.size = size;
            OtherObjectIds = new List<Guid>();
            Save();
        }

        public CathedralParameters Parameters { get; private set; }
        public List<Guid> OtherObjectIds { get; private set; }

        public Guid GetMotherID() => motherID;
        public string GetRegion() => region;
        public string GetSize() => size;

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set(ParametersKey, Parameters.Duplicate);
            dict.Set("Mother", motherID);
            dict.Set("Region", region ?? string.Empty);
            dict.Set("Size", size ?? string.Empty);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is CathedralParameters)) return null;
            Guid mother;
            string region, size;
            if (!brep.UserDictionary.TryGetGuid("Mother", out mother)) mother = Guid.Empty;
            brep.UserDictionary.TryGetString("Region", out region);
            brep.UserDictionary.TryGetString("Size", out size);
            return new CathedralObject(mother, ((CathedralParameters)saved).Duplicate, brep.DuplicateBrep(), region, size);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Cathedral rings" : "Cathedral ring";
        }

        public RhinoGoldObjectTypes GetRGType() => RhinoGoldObjectTypes.CathedralRing;

        public Presets.BasePreset ComputePreset() => new Presets.CathedralPreset(string.Empty, string.Empty, null, Parameters, null);
    }
}
