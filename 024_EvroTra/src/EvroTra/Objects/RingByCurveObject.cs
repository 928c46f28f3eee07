using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding a ring made by curves: the ring (its parameters, plane, region and size).</summary>
    public class RingByCurveObject : CustomBrepObject, ISave, IRing
    {
        const string ParametersKey = "RingByCurveParameters";
        const string PlaneKey = "RingByCurvePlane";
        const string RegionKey = "RingByCurveRegion";
        const string SizeKey = "RingByCurveSize";

        public RingByCurveObject()
            : base()
        {
        }

        public RingByCurveObject(RingByCurve ring, Brep brep)
            : base(brep)
        {
            RingByCurve = ring;
            Save();
        }

        public RingByCurve RingByCurve { get; private set; }

        public Plane GetOriginPlane()
        {
            return RingByCurve?.Origin ?? Plane.WorldXY;
        }

        public double GetDiameter()
        {
            return RingByCurve?.Parameters?.Diameter ?? 0;
        }

        public string GetRegion()
        {
            return RingByCurve?.Region ?? RingByCurve?.Parameters?.Region;
        }

        public string GetSize()
        {
            return RingByCurve?.Size ?? RingByCurve?.Parameters?.Size;
        }

        public void Save()
        {
            if (Geometry == null || RingByCurve?.Parameters == null) return;
            Geometry.UserDictionary.Set(ParametersKey, RingByCurve.Parameters.Duplicate());
            Geometry.UserDictionary.Set(PlaneKey, RingByCurve.Origin);
            Geometry.UserDictionary.Set(RegionKey, GetRegion() ?? string.Empty);
            Geometry.UserDictionary.Set(SizeKey, GetSize() ?? string.Empty);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved, plane;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is RingByCurveParameters)) return null;
            Plane origin = brep.UserDictionary.TryGetValue(PlaneKey, out plane) && plane is Plane ? (Plane)plane : Plane.WorldXY;
            string region, size;
            brep.UserDictionary.TryGetString(RegionKey, out region);
            brep.UserDictionary.TryGetString(SizeKey, out size);
            var ring = new RingByCurve(((RingByCurveParameters)saved).Duplicate(), origin) { Region = region, Size = size };
            return new RingByCurveObject(ring, brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Rings by curve" : "Ring by curve";
        }
    }
}
