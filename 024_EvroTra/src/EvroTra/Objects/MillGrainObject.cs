using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

namespace EvroTra.Objects
{
    /// <summary>
    /// A millgrain row: the curve the beads follow (this object replaces the curve in the document), the ids of the
    /// bead objects and the bead size, overlap and fit it was built with.
    /// </summary>
    public class MillGrainObject : CustomCurveObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string IdsKey = "MillGrainIds";
        const string RadiusKey = "MillGrainRadius";
        const string DistanceKey = "MillGrainDistance";
        const string AdjustKey = "MillGrainAdjust";

        public MillGrainObject()
            : base()
        {
        }

        public MillGrainObject(List<Guid> milgrainsId, Curve curve, double sphereRadius, double overlappingDist, bool adjust, List<Brep> milgrains)
            : base(curve)
        {
            MilgrainsId = milgrainsId ?? new List<Guid>();
            SphereRadius = sphereRadius;
            OverlappingDist = overlappingDist;
            Adjust = adjust;
            Milgrains = milgrains ?? new List<Brep>();
            Save();
        }

        public List<Guid> MilgrainsId { get; private set; } = new List<Guid>();
        public List<Brep> Milgrains { get; private set; } = new List<Brep>();
        public double SphereRadius { get; private set; }
        public double OverlappingDist { get; private set; }
        public bool Adjust { get; private set; }
        public Curve Curve => CurveGeometry;

        /// <summary>The curve the row was made on: this object took its place, so its id.</summary>
        public Guid GetMotherID() => Id;

        public void Save()
        {
            if (Geometry == null) return;
            Geometry.UserDictionary.Set("RhinoGoldSaveType", "RhinoGold::MillGrainObjectSave");
            Geometry.UserDictionary.Set(IdsKey, string.Join(";", MilgrainsId));
            Geometry.UserDictionary.Set(RadiusKey, SphereRadius);
            Geometry.UserDictionary.Set(DistanceKey, OverlappingDist);
            Geometry.UserDictionary.Set(AdjustKey, Adjust);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            var curve = obj?.Geometry as Curve;
            string ids;
            double radius, distance;
            bool adjust;
            if (curve == null || !curve.UserDictionary.TryGetString(IdsKey, out ids) || !curve.UserDictionary.TryGetDouble(RadiusKey, out radius)) return null;
            curve.UserDictionary.TryGetDouble(DistanceKey, out distance);
            curve.UserDictionary.TryGetBool(AdjustKey, out adjust);
            var list = ids.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(Guid.Parse).ToList();
            return new MillGrainObject(list, curve.DuplicateCurve(), radius, distance, adjust, null);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Millgrains" : "Millgrain";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.Millgrain;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
