using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Geometry.Bail;
using Rhino.Geometry;

namespace EvroTra.Geometry.Pendant
{
    /// <summary>
    /// Builds a pendant from closed planar curves: walls along the outlines (each a rim Thickness wide when there are several),
    /// the holes and the bails' outer circles, extruded by Height and capped at both ends. It is built in the world XY plane (BrepInPlaneXy) and, when the curves lie in another plane, moved
    /// back onto it (BrepTransformed). BailCurves holds each bail's inner and outer circle.
    /// </summary>
    public class PendantByCurve
    {
        public PendantByCurveParameters Parameters { get; set; } = new PendantByCurveParameters();
        public Brep BrepInPlaneXy { get; private set; }
        public Brep BrepTransformed { get; private set; }
        public List<Tuple<Curve, Curve>> BailCurves { get; private set; }

        /// <summary>True when every curve is closed and planar (an empty list passes).</summary>
        public static bool CheckCurves(List<Curve> curves)
        {
            if (curves == null) return false;
            return curves.All(c => c != null && c.IsClosed && c.IsPlanar());
        }

        public void ComputeBailsCurves()
        {
            BailCurves = new List<Tuple<Curve, Curve>>();
            foreach (var bail in Parameters.Bails)
            {
                var inner = new Circle(bail.Plane, Math.Max(0.01, bail.internalRadius)).ToNurbsCurve();
                var outer = new Circle(bail.Plane, Math.Max(0.01, bail.internalRadius + bail.thickness)).ToNurbsCurve();
                BailCurves.Add(Tuple.Create((Curve)inner, (Curve)outer));
            }
        }

        public void Compute()
        {
            BrepInPlaneXy = null;
            BrepTransformed = null;
            ComputeBailsCurves();
            var p = Parameters;
            if (p.Curves == null || p.Curves.Count == 0 || !CheckCurves(p.Curves)) return;

            Plane plane;
            if (!p.Curves[0].TryGetPlane(out plane)) return;
            // Curves lying in world XY are built where they lie, whichever point their plane starts at.
            if (plane.ZAxis.IsParallelTo(Vector3d.ZAxis) != 0 && Math.Abs(plane.OriginZ) <= Rhino.RhinoMath.ZeroTolerance) plane = Plane.WorldXY;
            var toXy = Transform.PlaneToPlane(plane, Plane.WorldXY);
            var loops = p.Curves.Concat(p.Holes ?? new List<Curve>()).Concat(BailCurves.Select(b => b.Item2))
                .Select(c => { var d = c.DuplicateCurve(); d.Transform(toXy); return d; }).ToList();
            // Several outlines make an open pendant: each is a rim Thickness wide, inside it up to its inward offset.
            if (p.Curves.Count > 1)
                loops.AddRange(loops.Take(p.Curves.Count).Select(c => new[] { p.Thickness, -p.Thickness }
                    .Select(d => c.Offset(Plane.WorldXY, d, 0.01, CurveOffsetCornerStyle.Sharp)).Where(o => o != null && o.Length == 1)
                    .Select(o => o[0]).OrderBy(o => o.GetLength()).First()).ToList());

            var parts = new List<Brep>();
            var height = new Vector3d(0, 0, p.Height);
            foreach (var loop in loops)
            {
                var wall = Surface.CreateExtrusion(loop, height);
                if (wall != null) parts.Add(wall.ToBrep());
            }
            var bottom = Brep.CreatePlanarBreps(loops);
            if (bottom != null)
                foreach (var b in bottom)
                {
                    parts.Add(b.DuplicateBrep());
                    var top = b.DuplicateBrep();
                    top.Transform(Transform.Translation(height));
                    parts.Add(top);
                }
            if (parts.Count == 0) return;
            var joined = Brep.JoinBreps(parts, 0.01);
            BrepInPlaneXy = joined != null && joined.Length > 0 ? joined[0] : parts[0];

            if (!plane.Equals(Plane.WorldXY))
            {
                BrepTransformed = BrepInPlaneXy.DuplicateBrep();
                BrepTransformed.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            }
        }
    }
}
