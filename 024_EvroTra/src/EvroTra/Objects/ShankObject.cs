using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Geometry.Shank;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding a shank: its parameters, the ids of its gems and prongs, the ring region and size and the plane it was built on.</summary>
    public class ShankObject : CustomBrepObject, ISave, IRing, EvroTra.Objects.IRhinoGoldObject
    {
        const string ParametersKey = "ShankParameters2";
        const string GemsKey = "ShankGems";
        const string ProngsKey = "ShankProngs";
        const string RegionKey = "ShankRegion";
        const string SizeKey = "ShankSize";
        const string PlaneKey = "ShankPlane";
        string region;
        string size;
        Plane plane = Plane.WorldXY;

        public ShankObject()
            : base()
        {
        }

        public ShankObject(ShankParameters2 parameters, List<Guid> gemIds, List<Guid> prongIds, Brep brep, RingRegion region, string size, Plane plane)
            : base(brep)
        {
            Parameters = parameters;
            GemIds = gemIds ?? new List<Guid>();
            ProngIds = prongIds ?? new List<Guid>();
            this.region = region?.Name;
            this.size = size;
            this.plane = plane;
            Save();
        }

        public ShankParameters2 Parameters { get; set; }
        public List<Guid> GemIds { get; private set; } = new List<Guid>();
        public List<Guid> ProngIds { get; private set; } = new List<Guid>();

        public string GetRegion()
        {
            return region;
        }

        public string GetSize()
        {
            return size;
        }

        /// <summary>The finger diameter of the shank.</summary>
        public double GetDiameter()
        {
            return 2 * (Parameters?.Shank?.Radius ?? 0);
        }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set(ParametersKey, Parameters.Duplicate());
            Geometry.UserDictionary.Set(GemsKey, new List<Guid>(GemIds));
            Geometry.UserDictionary.Set(ProngsKey, new List<Guid>(ProngIds));
            Geometry.UserDictionary.Set(RegionKey, region ?? string.Empty);
            Geometry.UserDictionary.Set(SizeKey, size ?? string.Empty);
            Geometry.UserDictionary.Set(PlaneKey, plane);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved, gems, prongs, savedPlane;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is ShankParameters2)) return null;
            brep.UserDictionary.TryGetValue(GemsKey, out gems);
            brep.UserDictionary.TryGetValue(ProngsKey, out prongs);
            string region, size;
            brep.UserDictionary.TryGetString(RegionKey, out region);
            brep.UserDictionary.TryGetString(SizeKey, out size);
            Plane plane = brep.UserDictionary.TryGetValue(PlaneKey, out savedPlane) && savedPlane is Plane ? (Plane)savedPlane : Plane.WorldXY;
            var loaded = new ShankObject(((ShankParameters2)saved).Duplicate(), gems as List<Guid>, prongs as List<Guid>, brep.DuplicateBrep(), null, size, plane);
            loaded.region = region;
            loaded.Save();
            return loaded;
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Shanks" : "Shank";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.Shank;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
