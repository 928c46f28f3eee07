using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;
using EvroTra.Materials;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Fills the gap between two curves with gems: walking along the first curve, each gem's girdle is the
    /// distance to the second curve there, centred between them, and the next gem's girdle lies Distance from its girdle.
    /// </summary>
    public class GemsBy2Curves : IDisposable
    {
        public GemsBy2CurvesParameters Parameters { get; set; } = new GemsBy2CurvesParameters();
        public List<Gem> Gems { get; private set; } = new List<Gem>();
        public RhinoGoldMaterial Material => Parameters?.Material;
        public bool IsCancellingPending { get; set; }
        public int ProgresValue { get; private set; }
        public int ProgresMaxValue { get; private set; }

        public event EventHandler ProgressChanged;
        public event EventHandler ProgressChangedMaxValue;
        public event EventHandler OnStart;
        public event EventHandler OnFinish;

        public void Compute()
        {
            IsCancellingPending = false;
            OnStart?.Invoke(this, EventArgs.Empty);
            Gems = new List<Gem>();
            try
            {
                var p = Parameters;
                var doc = RhinoDoc.ActiveDoc;
                var c1 = doc?.Objects.Find(p.CurveID1)?.Geometry as Curve;
                var c2 = doc?.Objects.Find(p.CurveID2)?.Geometry as Curve;
                if (c1 == null || c2 == null) return;
                if (p.Reverse) { c1 = c1.DuplicateCurve(); c1.Reverse(); }
                double length = c1.GetLength();
                ProgresMaxValue = (int)Math.Ceiling(length);
                ProgressChangedMaxValue?.Invoke(this, EventArgs.Empty);
                double at = 0, size = 0, lastSize = 0;
                Point3d last = Point3d.Unset;
                while (at < length && !IsCancellingPending)
                {
                    // The gem's centre lies between the curves, its size the gap there, where its girdle is Distance
                    // from the last gem's (the first gem's edge at the curve's start): a few steps along the curve settle it.
                    double t = 0, s;
                    Point3d a = Point3d.Unset, b = Point3d.Unset;
                    for (int i = 0; i < 20; i++)
                    {
                        if (!c1.LengthParameter(at, out t)) break;
                        a = c1.PointAt(t);
                        if (!c2.ClosestPoint(a, out s)) break;
                        b = c2.PointAt(s);
                        size = a.DistanceTo(b);
                        at -= last.IsValid ? (a + (b - a) * 0.5).DistanceTo(last) - (lastSize + size) / 2 - p.Distance : at - size / 2;
                    }
                    if (!a.IsValid || !b.IsValid || size < RhinoMath.SqrtEpsilon || at > length) break;
                    Gem gem = Kernel.LibraryGemTemplates?.GetGem(string.Empty, size);
                    if (gem == null) break;
                    Vector3d x = c1.TangentAt(t);
                    Vector3d y = b - a;
                    var plane = new Plane(a + y * 0.5, x, y);
                    if (p.FlipStones) plane.Flip();
                    gem.TransformGem(Transform.PlaneToPlane(Plane.WorldXY, plane));
                    Gems.Add(gem);
                    last = a + y * 0.5;
                    lastSize = size;
                    at += size + p.Distance;
                    ProgresValue = Math.Min(ProgresMaxValue, (int)at);
                    ProgressChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            finally
            {
                OnFinish?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Turns every gem upside down about its own plane when the flip state changes.</summary>
        public void Flip(bool flip)
        {
            if (Parameters == null || Parameters.FlipStones == flip) return;
            Parameters.FlipStones = flip;
            foreach (var gem in Gems)
            {
                Plane plane = gem.Plane;
                gem.TransformGem(Transform.Rotation(Math.PI, plane.XAxis, plane.Origin));
            }
        }

        public void Dispose()
        {
            Gems = new List<Gem>();
        }
    }
}
