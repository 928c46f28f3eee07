using System;

using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Geometry;
using EvroTra.Materials;

namespace EvroTra.Objects
{
    /// <summary>
    /// A gem built on an outline curve (its mother): the gem's brep, its plane, the outline and the
    /// proportions it was built with.
    /// </summary>
    public class CustomGemObject : CustomBrepObject, ISave, IGetMother, IRhinoGoldObject
    {
        Guid motherID;
        Plane plane;
        Curve curve;

        public CustomGemObject()
            : base()
        {
        }

        public CustomGemObject(Plane plane, Guid mother, CustomGemParameters parameters, Brep brep, Curve curve)
            : base(brep)
        {
            this.plane = plane;
            motherID = mother;
            Params = parameters;
            this.curve = curve;
        }

        public CustomGemParameters Params { get; set; }

        public RhinoGoldMaterial Material { get; set; }

        public Curve GetCurve() => curve;

        public Plane GetPlane() => plane;

        /// <summary>Draws the gem shaded with the material, and its edges when asked.</summary>
        public void OnConduitDraw(DrawEventArgs e, DisplayMaterial material, bool drawWires)
        {
            if (BrepGeometry == null) return;
            e.Display.DrawBrepShaded(BrepGeometry, material);
            if (drawWires) e.Display.DrawBrepWires(BrepGeometry, System.Drawing.Color.Black);
        }

        public Guid GetMotherID() => motherID;

        public void NoMother() { motherID = Guid.Empty; }

        public void NewMother(Guid id, bool update = true)
        {
            motherID = id;
            if (update) Save();
        }

        public bool CheckMother(RhinoObject candidateMother) => candidateMother != null && candidateMother.Id == motherID;

        public Guid GetId() => Id;

        /// <summary>The gem follows its outline: a moved outline moves the gem by the same plane change.</summary>
        public RhinoObject OnMotherModified(RhinoObject mother)
        {
            var newCurve = mother?.Geometry as Curve;
            if (newCurve == null || BrepGeometry == null || Params == null) return null;
            Plane newPlane;
            if (!newCurve.TryGetPlane(out newPlane)) return null;
            newPlane.Origin = newCurve.GetBoundingBox(true).Center;
            var brep = BrepGeometry.DuplicateBrep();
            brep.Transform(Transform.PlaneToPlane(plane, newPlane));
            return new CustomGemObject(newPlane, mother.Id, Params.Duplicate(), brep, newCurve.DuplicateCurve()) { Material = Material };
        }

        public void Save()
        {
            if (Geometry == null || Params == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set("Mother", motherID);
            dict.Set("Plane", plane);
            dict.Set("Table", Params.Table);
            dict.Set("Crown", Params.Crown);
            dict.Set("Girdle", Params.Girdle);
            dict.Set("Pavillion", Params.Pavillion);
            dict.Set("Size", Params.Size);
            if (curve != null) dict.Set("Curve", (GeometryBase)curve);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            Guid mother;
            if (!dict.TryGetGuid("Mother", out mother)) return null;
            var p = new CustomGemParameters();
            double d;
            if (dict.TryGetDouble("Table", out d)) p.Table = d;
            if (dict.TryGetDouble("Crown", out d)) p.Crown = d;
            if (dict.TryGetDouble("Girdle", out d)) p.Girdle = d;
            if (dict.TryGetDouble("Pavillion", out d)) p.Pavillion = d;
            if (dict.TryGetDouble("Size", out d)) p.Size = d;
            object value;
            Plane plane = Plane.WorldXY;
            if (dict.TryGetValue("Plane", out value) && value is Plane) plane = (Plane)value;
            Curve curve = dict.TryGetValue("Curve", out value) ? value as Curve : null;
            return new CustomGemObject(plane, mother, p, brep.DuplicateBrep(), curve);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Custom gems" : "Custom gem";
        }

        /// <summary>Edited with the gem creator.</summary>
        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.GemCreator;
        }

        /// <summary>A custom gem has no preset kind.</summary>
        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
