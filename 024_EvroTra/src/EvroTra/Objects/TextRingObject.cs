using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding a text ring: its parameters (with the plane it was placed on) and the ring region and size.</summary>
    public class TextRingObject : CustomBrepObject, ISave, IRing, EvroTra.Objects.IRhinoGoldObject
    {
        const string ParametersKey = "TextRingParameters";
        const string RegionKey = "TextRingRegion";
        const string SizeKey = "TextRingSize";
        string region;
        string size;

        public TextRingObject()
            : base()
        {
        }

        public TextRingObject(TextRingParameters parameters, string region, string size, Brep brep)
            : base(brep)
        {
            Parameters = parameters;
            this.region = region;
            this.size = size;
            Save();
        }

        public TextRingParameters Parameters { get; private set; }

        public Plane GetOriginPlane()
        {
            return Parameters?.RingPlane ?? Plane.WorldXY;
        }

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
            Geometry.UserDictionary.Set(RegionKey, region ?? string.Empty);
            Geometry.UserDictionary.Set(SizeKey, size ?? string.Empty);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is TextRingParameters)) return null;
            string region, size;
            brep.UserDictionary.TryGetString(RegionKey, out region);
            brep.UserDictionary.TryGetString(SizeKey, out size);
            return new TextRingObject(((TextRingParameters)saved).Duplicate(), region, size, brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Text rings" : "Text ring";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.RingByText;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
