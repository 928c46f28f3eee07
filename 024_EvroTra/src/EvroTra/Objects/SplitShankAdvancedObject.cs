using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.SplitShankAdvanced;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding a split shank: its parameters, the ids of its gems and of its other parts, and the ring region and size it was made for.</summary>
    public class SplitShankAdvancedObject : CustomBrepObject, ISave, IRing, EvroTra.Objects.IRhinoGoldObject
    {
        const string ParametersKey = "SplitShankAdvancedParameters";
        const string GemsKey = "SplitShankAdvancedGems";
        const string OthersKey = "SplitShankAdvancedOthers";
        const string RegionKey = "SplitShankAdvancedRegion";
        const string SizeKey = "SplitShankAdvancedSize";
        string region;
        string size;

        public SplitShankAdvancedObject()
            : base()
        {
        }

        public SplitShankAdvancedObject(SplitShankAdvancedParameters parameters, List<Guid> gemIds, List<Guid> otherObjectIds, Brep brep, string region, string size)
            : base(brep)
        {
            Parameters = parameters;
            GemIds = gemIds ?? new List<Guid>();
            OtherObjectIds = otherObjectIds ?? new List<Guid>();
            this.region = region;
            this.size = size;
            Save();
        }

        public SplitShankAdvancedParameters Parameters { get; private set; }
        public List<Guid> GemIds { get; private set; } = new List<Guid>();
        public List<Guid> OtherObjectIds { get; private set; } = new List<Guid>();

        public string GetRegion()
        {
            return region;
        }

        public string GetSize()
        {
            return size;
        }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set(ParametersKey, Parameters.Duplicate());
            Geometry.UserDictionary.Set(GemsKey, new List<Guid>(GemIds));
            Geometry.UserDictionary.Set(OthersKey, new List<Guid>(OtherObjectIds));
            Geometry.UserDictionary.Set(RegionKey, region ?? string.Empty);
            Geometry.UserDictionary.Set(SizeKey, size ?? string.Empty);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved, gems, others;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is SplitShankAdvancedParameters)) return null;
            brep.UserDictionary.TryGetValue(GemsKey, out gems);
            brep.UserDictionary.TryGetValue(OthersKey, out others);
            string region, size;
            brep.UserDictionary.TryGetString(RegionKey, out region);
            brep.UserDictionary.TryGetString(SizeKey, out size);
            return new SplitShankAdvancedObject(((SplitShankAdvancedParameters)saved).Duplicate(), gems as List<Guid>, others as List<Guid>, brep.DuplicateBrep(), region, size);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Split shanks" : "Split shank";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.SplitShank;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
