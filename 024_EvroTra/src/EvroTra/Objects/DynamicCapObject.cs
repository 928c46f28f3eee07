using System;

using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Presets;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a dynamic cap: the dome built over a closed planar curve, with its
    /// height and centre point. The mother is the capped curve (Guid.Empty once the curve was deleted).
    /// </summary>
    public class DynamicCapObject : CustomBrepObject, IRhinoGoldObject, ISave
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::DynamicCapObjectSave";

        Guid motherID;

        public DynamicCapObject()
            : base()
        {
        }

        public DynamicCapObject(Curve curve, Guid mother, double height, Point3d center, Brep cap)
            : base(cap)
        {
            Curve = curve;
            motherID = mother;
            Height = height;
            Center = center;
        }

        public Curve Curve { get; private set; }

        public double Height { get; private set; }

        public Point3d Center { get; private set; }

        public Guid GetMotherID()
        {
            return motherID;
        }

        public void Save()
        {
            if (Geometry == null) return;
            Geometry.UserDictionary.Set(SaveTypeKey, SaveType);
            Geometry.UserDictionary.Set("Mother", motherID);
            if (Curve != null) Geometry.UserDictionary.Set("Curve", (GeometryBase)Curve);
            Geometry.UserDictionary.Set("Height", Height);
            Geometry.UserDictionary.Set("Center", Center);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            Guid mother;
            object crv, center;
            double height;
            if (!dict.TryGetValue("Curve", out crv) || !(crv is Curve)) return null;
            if (!dict.TryGetDouble("Height", out height)) return null;
            if (!dict.TryGetValue("Center", out center) || !(center is Point3d)) return null;
            if (!dict.TryGetGuid("Mother", out mother)) mother = Guid.Empty;
            return new DynamicCapObject((Curve)crv, mother, height, (Point3d)center, brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Dynamic caps" : "Dynamic cap";
        }

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.DynamicCap;
        }

        public BasePreset ComputePreset()
        {
            return null;
        }
    }
}
