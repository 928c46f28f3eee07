using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>Rounded caps over closed planar curves (the tops of prongs).</summary>
    public static class CapPlannarCurve
    {
        public enum dynamicCapError
        {
            none,
            notPlanar,
            pointOutside,
            selfintersect,
            failed
        }

        const int Samples = 48, Rings = 8;

        /// <summary>
        /// A dome over the closed planar curve, rising <paramref name="height"/> at <paramref name="center"/> (moved into
        /// the curve's plane) on the side of the plane the curve runs counter-clockwise about (a reversed curve domes the
        /// other way), with a quarter-ellipse profile from every point of the curve, or a straight one up to a point when
        /// <paramref name="sharp"/>. <paramref name="retry"/>: the user goes on after a failed cap (this cap reports none).
        /// False with the error when the curve is not planar or the centre lies outside it.
        /// </summary>
        public static bool DynamicCapCurve(Curve curve, double height, ref Point3d center, bool sharp, bool retry, out dynamicCapError error, out Brep cap)
        {
            cap = null;
            Plane plane;
            if (curve == null || !curve.IsClosed || !curve.TryGetPlane(out plane, 1e-3))
            {
                error = dynamicCapError.notPlanar;
                return false;
            }
            center = plane.ClosestPoint(center);
            var relation = Curve.PlanarClosedCurveRelationship(new LineCurve(center, center + plane.XAxis * 1e-6), curve, plane, 1e-6);
            if (relation != RegionContainment.AInsideB)
            {
                error = dynamicCapError.pointOutside;
                return false;
            }
            var up = plane.ZAxis * height;
            var c = center;
            var outline = curve.DivideByCount(Samples, true).Select(curve.PointAt).ToArray();
            var rows = new List<Point3d[]>();
            for (int r = 0; r < Rings; r++)
            {
                double a = Math.PI / 2 * r / Rings, s = sharp ? 1 - (double)r / Rings : Math.Cos(a), z = sharp ? (double)r / Rings : Math.Sin(a);
                rows.Add(outline.Select(p => c + (p - c) * s + up * z).ToArray());
            }
            var mesh = new Mesh();
            foreach (var row in rows) foreach (var p in row) mesh.Vertices.Add(p);
            for (int r = 0; r + 1 < Rings; r++)
                for (int i = 0; i < Samples; i++)
                    mesh.Faces.AddFace(r * Samples + i, r * Samples + (i + 1) % Samples, (r + 1) * Samples + (i + 1) % Samples, (r + 1) * Samples + i);
            int apex = mesh.Vertices.Add(c + up);
            for (int i = 0; i < Samples; i++)
                mesh.Faces.AddFace((Rings - 1) * Samples + i, (Rings - 1) * Samples + (i + 1) % Samples, apex);
            cap = Brep.CreateFromMesh(mesh, false);
            error = dynamicCapError.none;
            return cap != null;
        }
    }
}
