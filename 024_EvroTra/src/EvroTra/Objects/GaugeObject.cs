using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Gauge;

namespace EvroTra.Objects
{
    /// <summary>A custom curve object holding a ring gauge (its curve is the object) and the id of the gauge's finger cylinder.</summary>
    public class GaugeObject : CustomCurveObject, EvroTra.Objects.IRhinoGoldObject
    {
        const string DiameterKey = "GaugeDiameter";
        const string AngleKey = "GaugeOpenAngle";
        const string CylinderKey = "GaugeCylinderSize";
        const string StoneKey = "GaugeStoneDistance";
        const string CylinderIdKey = "GaugeCylinderId";
        const string PlaneKey = "GaugePlane";

        public GaugeObject()
            : base()
        {
        }

        public GaugeObject(Gauge gauge, Guid cylinderId, Curve curve)
            : base(curve)
        {
            Gauge = gauge;
            CylinderID = cylinderId;
            Save();
        }

        public Gauge Gauge { get; private set; }
        public Guid CylinderID { get; private set; }

        void Save()
        {
            if (Geometry == null || Gauge == null) return;
            Geometry.UserDictionary.Set(DiameterKey, Gauge.Diameter);
            Geometry.UserDictionary.Set(AngleKey, Gauge.OpenAngle);
            Geometry.UserDictionary.Set(CylinderKey, Gauge.CylinderSize);
            Geometry.UserDictionary.Set(StoneKey, Gauge.StoneDistance);
            Geometry.UserDictionary.Set(CylinderIdKey, CylinderID);
            Geometry.UserDictionary.Set(PlaneKey, Gauge.Plane);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Curve curve = obj?.Geometry as Curve;
            double diameter, angle, cylinder, stone;
            Guid id;
            object plane;
            if (curve == null || !curve.UserDictionary.TryGetDouble(DiameterKey, out diameter)) return null;
            curve.UserDictionary.TryGetDouble(AngleKey, out angle);
            curve.UserDictionary.TryGetDouble(CylinderKey, out cylinder);
            curve.UserDictionary.TryGetDouble(StoneKey, out stone);
            curve.UserDictionary.TryGetGuid(CylinderIdKey, out id);
            var gauge = new Gauge(curve.UserDictionary.TryGetValue(PlaneKey, out plane) && plane is Plane ? (Plane)plane : Plane.WorldZX)
            {
                Diameter = diameter,
                OpenAngle = angle,
                CylinderSize = cylinder,
                StoneDistance = stone
            };
            return new GaugeObject(gauge, id, curve.DuplicateCurve());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Ring gauges" : "Ring gauge";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.SizeCreator;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
