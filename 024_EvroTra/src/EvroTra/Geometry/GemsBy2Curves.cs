using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;
using EvroTra.Materials;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Fills the gap between two curves with gems: walking along the first curve, each gem's girdle is the
    /// distance to the second curve there, centred between them, and the next gem starts Distance after it.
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
                double at = 0;
                while (at < length && !IsCancellingPending)
                {
                    double t, s;
                    if (!c1.LengthParameter(at, out t)) break;
                    Point3d a = c1.PointAt(t);
                    if (!c2.ClosestPoint(a, out s)) break;
                    Point3d b = c2.PointAt(s);
                    double size = a.DistanceTo(b);
                    if (size < RhinoMath.SqrtEpsilon) break;
                    // The gem's centre lies half a gem further along the curve.
                    if (at + size / 2 > length) break;
                    c1.LengthParameter(at + size / 2, out t);
                    a = c1.PointAt(t);
                    c2.ClosestPoint(a, out s);
                    b = c2.PointAt(s);
                    Gem gem = Kernel.LibraryGemTemplates?.GetGem(string.Empty, a.DistanceTo(b));
                    if (gem == null) break;
                    Vector3d x = c1.TangentAt(t);
                    Vector3d y = b - a;
                    var plane = new Plane(a + y * 0.5, x, y);
                    if (p.FlipStones) plane.Flip();
                    gem.TransformGem(Transform.PlaneToPlane(Plane.WorldXY, plane));
                    Gems.Add(gem);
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
