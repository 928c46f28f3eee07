using System;

using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Geometry;
using EvroTra.Presets;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a gem cutter: the cutter's parameters and the gem (its mother) it was
    /// built for.
    /// </summary>
    public class CutterObject : CustomBrepObject, IRhinoGoldObject, ISave
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::CutterObjectSave";

        public CutterObject()
            : base()
        {
        }

        public CutterObject(Guid mother, Cutter cutter, Brep brep)
            : base(brep)
        {
            MotherID = mother;
            Cutter = cutter;
        }

        public Guid MotherID { get; private set; }

        public Cutter Cutter { get; private set; }

        public void Save()
        {
            if (Geometry == null || Cutter?.Parameter == null) return;
            var dict = Geometry.UserDictionary;
            var p = Cutter.Parameter;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("Mother", MotherID);
            dict.Set("SizeTop", p.SizeTop);
            dict.Set("SizeBottom", p.SizeBottom);
            dict.Set("Height1", p.Height1);
            dict.Set("Height2", p.Height2);
            dict.Set("Height3", p.Height3);
            dict.Set("Height4", p.Height4);
            dict.Set("Height5", p.Height5);
            dict.Set("Scale", p.Scale);
            dict.Set("Rotation", p.Rotation);
            dict.Set("Tape", p.Tape);
            dict.Set("OffsetXBottomPoint", p.OffsetXBottomPoint);
            dict.Set("OffsetYBottomPoint", p.OffsetYBottomPoint);
            if (p.Curve?.Curve != null) dict.Set("Curve", (GeometryBase)p.Curve.Curve);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back or its gem is gone.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            Guid mother;
            if (!dict.TryGetGuid("Mother", out mother)) return null;
            var doc = obj.Document ?? RhinoDoc.ActiveDoc;
            var gem = doc?.Objects.Find(mother) as IGem;
            if (gem == null) return null;
            var p = new CutterParameters();
            double d;
            if (dict.TryGetDouble("SizeTop", out d)) p.SizeTop = d;
            if (dict.TryGetDouble("SizeBottom", out d)) p.SizeBottom = d;
            if (dict.TryGetDouble("Height1", out d)) p.Height1 = d;
            if (dict.TryGetDouble("Height2", out d)) p.Height2 = d;
            if (dict.TryGetDouble("Height3", out d)) p.Height3 = d;
            if (dict.TryGetDouble("Height4", out d)) p.Height4 = d;
            if (dict.TryGetDouble("Height5", out d)) p.Height5 = d;
            if (dict.TryGetDouble("Scale", out d)) p.Scale = d;
            if (dict.TryGetDouble("Rotation", out d)) p.Rotation = d;
            if (dict.TryGetDouble("Tape", out d)) p.Tape = d;
            if (dict.TryGetDouble("OffsetXBottomPoint", out d)) p.OffsetXBottomPoint = d;
            if (dict.TryGetDouble("OffsetYBottomPoint", out d)) p.OffsetYBottomPoint = d;
            object curve;
            if (dict.TryGetValue("Curve", out curve) && curve is Curve)
                p.Curve = new RGCurve((Curve)curve, RGCurve.CurveType.BaseCurve, string.Empty);
            return new CutterObject(mother, new Cutter(gem, p), brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Cutters" : "Cutter";
        }

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.CutterStudio;
        }

        public BasePreset ComputePreset()
        {
            return null;
        }
    }
}
