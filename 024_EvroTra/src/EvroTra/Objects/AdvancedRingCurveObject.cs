using System;

using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Presets;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom curve object made by the advanced ring curve designer. It keeps the designer preset it was
    /// made from, so that editing the object reopens the designer with it.
    /// </summary>
    public class AdvancedRingCurveObject : CustomCurveObject, IRhinoGoldObject, ISave
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::AdvancedRingCurveObjectSave";
        const string PresetKey = "AdvancedRingCurvePreset";

        public AdvancedRingCurveObject()
            : base()
        {
        }

        public AdvancedRingCurveObject(AdvancedRingCurvePreset param, Curve curve)
            : base(curve)
        {
            Param = param;
        }

        public AdvancedRingCurvePreset Param { get; private set; }

        /// <summary>The plane the curve was placed on (the world ZX plane when the preset has none).</summary>
        public Plane GetOriginPlane()
        {
            return Param != null && Param.Plane.IsValid ? Param.Plane : Plane.WorldZX;
        }

        public void Save()
        {
            if (Geometry == null || Param == null) return;
            Geometry.UserDictionary.Set(SaveTypeKey, SaveType);
            Geometry.UserDictionary.Set(PresetKey, Newtonsoft.Json.JsonConvert.SerializeObject(new Stored(Param)));
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Curve curve = obj.Geometry as Curve;
            string json;
            if (curve == null || !curve.UserDictionary.TryGetString(PresetKey, out json)) return null;
            Stored stored;
            try { stored = Newtonsoft.Json.JsonConvert.DeserializeObject<Stored>(json); }
            catch (Newtonsoft.Json.JsonException) { return null; }
            if (stored == null) return null;
            return new AdvancedRingCurveObject(stored.ToPreset(), curve.DuplicateCurve());
        }

        /// <summary>The preset's plain values as they are kept in the curve's user dictionary.</summary>
        class Stored
        {
            public bool Mirror;
            public float[] X, Y;
            public int[][] Curves;
            public string Region, Size;
            public double Length, Diameter;
            public double[] Plane;

            public Stored() { }

            public Stored(AdvancedRingCurvePreset p)
            {
                Mirror = p.Mirror;
                X = p.Points.ConvertAll(pt => pt.X).ToArray();
                Y = p.Points.ConvertAll(pt => pt.Y).ToArray();
                Curves = p.Curves.ConvertAll(c => c.ToArray()).ToArray();
                var r = p.RingRegionParams ?? new RingRegionParameters();
                Region = r.Region?.Name;
                Size = r.Size;
                Length = r.Length;
                Diameter = r.Diameter;
                var pl = p.Plane;
                Plane = new[] { pl.Origin.X, pl.Origin.Y, pl.Origin.Z, pl.XAxis.X, pl.XAxis.Y, pl.XAxis.Z, pl.YAxis.X, pl.YAxis.Y, pl.YAxis.Z };
            }

            public AdvancedRingCurvePreset ToPreset()
            {
                var p = new AdvancedRingCurvePreset { Mirror = Mirror };
                for (int i = 0; i < X.Length; i++) p.Points.Add(new System.Drawing.PointF(X[i], Y[i]));
                foreach (var c in Curves) p.Curves.Add(new System.Collections.Generic.List<int>(c));
                p.RingRegionParams = new RingRegionParameters
                {
                    Region = string.IsNullOrEmpty(Region) ? null : new EvroTra.Geometry.RingRegion(Region),
                    Size = Size,
                    Length = Length,
                    Diameter = Diameter
                };
                p.Plane = new Plane(new Point3d(Plane[0], Plane[1], Plane[2]), new Vector3d(Plane[3], Plane[4], Plane[5]), new Vector3d(Plane[6], Plane[7], Plane[8]));
                return p;
            }
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Advanced ring curves" : "Advanced ring curve";
        }

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.AdvancedRingCurve;
        }

        public BasePreset ComputePreset()
        {
            return null;
        }
    }
}
