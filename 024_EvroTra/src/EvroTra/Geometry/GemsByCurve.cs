using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Lays a row of gems along a curve: from DistanceToStart (or the start of Interval) each gem takes its girdle width plus
    /// DistanceBetween of curve length; each gem's plane sits on the curve, facing away from the surface it is oriented to
    /// (or along the curve's normal), moved MoveInNormalDistance along that direction.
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
            if (p.Interval.Length > 0) start = Curve.GetLength(new Interval(Curve.Domain.T0, p.Interval.T0));
            double at = start;
            foreach (GemSize size in p.GemSizes)
            {
                double half = size.XGirdle / 2;
                at += half;
                if (at > length) break;
                double t;
                if (!Curve.LengthParameter(at, out t)) break;
                Planes.Add(PlaneAt(t, p));
                GemTemplate template;
                if (Kernel.LibraryGemTemplates != null && (Kernel.LibraryGemTemplates.FindByName(p.GemTemplateName, out template) || (template = Kernel.LibraryGemTemplates.GetDefaultTemplate()) != null))
                    Gems.Add(new Gem(Planes[Planes.Count - 1], template, size));
                at += half + p.DistanceBetween;
            }
            return Planes.Count > 0;
        }

        Plane PlaneAt(double t, GemsByCurveParameters p)
        {
            Point3d point = Curve.PointAt(t);
            Vector3d tangent = Curve.TangentAt(t);
            Vector3d normal;
            Point3d closest;
            ComponentIndex ci;
            double s, u;
            if (SurfaceToOrient != null && SurfaceToOrient.ClosestPoint(point, out closest, out ci, out s, out u, double.MaxValue, out normal) && normal.Length > RhinoMath.ZeroTolerance)
            {
                if (closest.DistanceTo(point) > RhinoMath.SqrtEpsilon) normal = point - closest;
            }
            else
            {
                Plane frame;
                Curve.PerpendicularFrameAt(t, out frame);
                normal = -frame.XAxis;
            }
            if (p.SurfaceFlip) normal = -normal;
            normal.Unitize();
            var plane = new Plane(point + normal * p.MoveInNormalDistance, tangent, Vector3d.CrossProduct(normal, tangent));
            if (Math.Abs(p.RotationH) > 0) plane.Rotate(p.RotationH, plane.ZAxis);
            if (Math.Abs(p.RotationV) > 0) plane.Rotate(p.RotationV, plane.XAxis);
            return plane;
        }
    }
}
