using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using static EvroTra.Tools.Enumeration;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Lays a row of gems along a curve: between DistanceToStart (or the start of Interval) and the curve's end (or the end
    /// of Interval) each gem takes its girdle width plus DistanceBetween of curve length, as many as fit; the row sits at the
    /// left, centre or right of that stretch, or is justified (the gap widened to fill it). Matched to the start, the first
    /// gem's centre sits on the start. Intercalated, the sizes of the grid's rows alternate. Each gem's plane sits on the
    /// curve, facing away from the surface or mesh it is oriented to (or along the curve's normal), moved
    /// MoveInNormalDistance along that direction; the curve runs through the gem's top, girdle or bottom (VerticalAlign).
    /// </summary>
    public class GemsByCurve
    {
        public GemsByCurveParameters Parameters { get; set; }
        public Curve Curve { get; set; }
        public Brep SurfaceToOrient { get; set; }
        public List<Plane> Planes { get; private set; } = new List<Plane>();
        public Mesh MeshToOrient { get; set; }
        /// <summary>The gems laid by Compute, one per plane, of the parameters' template and sizes.</summary>
        public List<Gem> Gems { get; private set; } = new List<Gem>();

        /// <summary>The surface the gems are oriented to: the brep itself (the gems face away from it at the curve).</summary>
        public static Brep GetOrientationSurface(Brep brep, Curve curve, double t)
        {
            return brep;
        }

        public bool Compute(bool interpolate)
        {
            Planes = new List<Plane>();
            Gems = new List<Gem>();
            GemsByCurveParameters p = Parameters;
            if (Curve == null || p?.GemSizes == null) return false;
            double length = Curve.GetLength();
            double start = p.DistanceToStart;
            if (p.Interval.Length > 0)
            {
                start = Curve.GetLength(new Interval(Curve.Domain.T0, p.Interval.T0));
                length = Curve.GetLength(new Interval(Curve.Domain.T0, p.Interval.T1));
            }
            List<GemSize> sizes = interpolate || p.Interpolate ? Intercalate(p.GemSizes) : p.GemSizes;
            if (p.MatchToStart && sizes.Count > 0) start -= sizes[0].XGirdle / 2;
            var fit = new List<GemSize>();
            double used = 0;
            foreach (GemSize size in sizes)
            {
                double next = used + (fit.Count > 0 ? p.DistanceBetween : 0) + size.XGirdle;
                if (start + next > length + RhinoMath.SqrtEpsilon) break;
                fit.Add(size);
                used = next;
            }
            double free = length - start - used;
            double at = start;
            if (p.HorizontalAlign == HorizontalAlign.Center) at += free / 2;
            else if (p.HorizontalAlign == HorizontalAlign.Right) at += free;
            else if (p.HorizontalAlign == HorizontalAlign.Justify && fit.Count > 1) p.DistanceBetween += free / (fit.Count - 1);
            foreach (GemSize size in fit)
            {
                double half = size.XGirdle / 2;
                at += half;
                double t;
                if (!Curve.LengthParameter(at, out t)) break;
                Plane plane = PlaneAt(t, p);
                GemTemplate template;
                Gem gem = null;
                if (Kernel.LibraryGemTemplates != null && (Kernel.LibraryGemTemplates.FindByName(p.GemTemplateName, out template) || (template = Kernel.LibraryGemTemplates.GetDefaultTemplate()) != null))
                    gem = new Gem(plane, template, size);
                if (gem != null && p.VerticalAlign != VerticalAlign.Center)
                {
                    // Top: the gem hangs from the curve by its table; bottom: it stands on the curve on its culet.
                    double[] heights = gem.GemMesh.Vertices.ToPoint3dArray().Select(v => (v - plane.Origin) * plane.ZAxis).ToArray();
                    plane.Origin -= plane.ZAxis * (p.VerticalAlign == VerticalAlign.Top ? heights.Max() : heights.Min());
                    gem.Plane = plane;
                }
                Planes.Add(plane);
                if (gem != null) Gems.Add(gem);
                at += half + p.DistanceBetween;
            }
            return Planes.Count > 0;
        }

        /// <summary>The runs of equal sizes (the rows of the gems grid) give a gem each in turn: A, A, A, B, B gives A, B, A, B, A.</summary>
        static List<GemSize> Intercalate(List<GemSize> sizes)
        {
            var runs = new List<List<GemSize>>();
            GemSize previous = null;
            foreach (GemSize size in sizes)
            {
                if (previous == null || size.XGirdle != previous.XGirdle || size.YGirdle != previous.YGirdle) runs.Add(new List<GemSize>());
                runs[runs.Count - 1].Add(previous = size);
            }
            var result = new List<GemSize>();
            for (int i = 0; result.Count < sizes.Count; i++)
                foreach (List<GemSize> run in runs)
                    if (i < run.Count) result.Add(run[i]);
            return result;
        }

        Plane PlaneAt(double t, GemsByCurveParameters p)
        {
            Point3d point = Curve.PointAt(t);
            Vector3d tangent = Curve.TangentAt(t);
            Vector3d normal = Vector3d.Unset;
            Point3d closest = Point3d.Unset;
            ComponentIndex ci;
            double s, u;
            if ((SurfaceToOrient != null ? SurfaceToOrient.ClosestPoint(point, out closest, out ci, out s, out u, double.MaxValue, out normal)
                : MeshToOrient != null && MeshToOrient.ClosestPoint(point, out closest, out normal, 0.0) >= 0) && normal.Length > RhinoMath.ZeroTolerance)
            {
                if (closest.DistanceTo(point) > RhinoMath.SqrtEpsilon) normal = point - closest;
            }
            else
            {
                // A curve lying in a plane faces its gems to the plane's up side (drawn in world XY: up, whichever way it runs); another away from its frame's X.
                Plane frame;
                if (Curve.TryGetPlane(out frame)) normal = frame.ZAxis.Z < 0 ? -frame.ZAxis : frame.ZAxis;
                else
                {
                    Curve.PerpendicularFrameAt(t, out frame);
                    normal = -frame.XAxis;
                }
            }
            if (p.SurfaceFlip) normal = -normal;
            normal.Unitize();
            var plane = new Plane(point + normal * p.MoveInNormalDistance, tangent, Vector3d.CrossProduct(normal, tangent));
            if (Math.Abs(p.RotationH) > 0) plane.Rotate(RhinoMath.ToRadians(p.RotationH), plane.ZAxis);
            if (Math.Abs(p.RotationV) > 0) plane.Rotate(RhinoMath.ToRadians(p.RotationV), plane.XAxis);
            return plane;
        }
    }
}
