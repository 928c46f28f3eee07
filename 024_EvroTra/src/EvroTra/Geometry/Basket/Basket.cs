using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.Basket
{
    /// <summary>
    /// Builds a basket: the band between the main curve and its copy one Height away (the curve plane's
    /// normal), and the pattern solid set CopiesX times along the curve and CopiesY times across the band, each copy
    /// sized to its share of the band, and the rims swept along the band's top and bottom.
    /// </summary>
    public class Basket
    {
        public BasketParameters Parameters { get; set; }

        /// <summary>A Mesh for the preview modes, a Brep for FinalOBJ.</summary>
        public GeometryBase GeometryResult { get; set; }

        public List<Brep> Parts { get; private set; } = new List<Brep>();

        /// <summary>Computes the final solid (a Brep).</summary>
        public bool Compute() => Compute(ComputeMode.FinalOBJ);

        public bool Compute(ComputeMode mode)
        {
            GeometryResult = null;
            Parts = new List<Brep>();
            var p = Parameters;
            if (p == null || !p.IsValid(false)) return false;

            var curve = p.MainCurve;
            Plane plane;
            if (!curve.TryGetPlane(out plane)) plane = Plane.WorldXY;
            // The main curve smoothed by its gap: offset that far out with smooth corners.
            if (p.SmoothCurve != 0) curve = curve.Offset(plane, p.SmoothCurve, 0.01, CurveOffsetCornerStyle.Smooth)[0];
            var upper = curve.DuplicateCurve();
            var lower = curve.DuplicateCurve();
            lower.Translate(plane.ZAxis * -p.Height);
            // The band bulges out to its middle by the bulge.
            var middle = p.Bulge != 0 ? curve.Offset(plane, p.Bulge, 0.01, CurveOffsetCornerStyle.Smooth)[0] : null;
            middle?.Translate(plane.ZAxis * -p.Height / 2);
            var band = Brep.CreateFromLoft(new[] { upper, middle, lower }.Where(c => c != null), Point3d.Unset, Point3d.Unset, LoftType.Normal, false);
            if (band != null) Parts.AddRange(band.Where(b => b != null));

            var thick = p.Thickness < double.Epsilon ? p.ThicknessOriginal : p.Thickness;
            // A rim switched on takes its height at its side of the band, the rows overlapping it by its overlap.
            double top = p.TopOffset, bottom = p.Height - p.BottomOffset;
            if (p.EdgeTop.Enabled) top += p.EdgeTop.Height - p.EdgeTop.Overlap;
            if (p.EdgeBottom.Enabled) bottom -= p.EdgeBottom.Height - p.EdgeBottom.Overlap;
            if (p.Pattern != null)
            {
                var box = p.Pattern.GetBoundingBox(true);
                var length = curve.GetLength();
                var pitch = length / p.CopiesX;
                // The curve's parameters at 256 even steps of its length, the last at its end.
                var steps = curve.DivideByCount(256, true).Concat(new[] { curve.Domain.T1 }).Take(257).ToArray();
                // Each copy fills its share of the curve less the gap between copies, and its share of the band's height
                // (between the rims and the top and bottom offsets) less the gap between rows; it stands out of the band by
                // the thickness (the pattern's own when 0), and by the bulge at the band's middle (none at its sides).
                var width = pitch - p.DistanceBetweenObjectsX;
                var rowHeight = (bottom - top - (p.CopiesY - 1) * p.DistanceBetweenObjectsY) / p.CopiesY;
                for (int j = 0; j < p.CopiesY; j++)
                    for (int i = 0; i < p.CopiesX; i++)
                    {
                        var place = pitch * i;
                        var rowTop = top + j * (rowHeight + p.DistanceBetweenObjectsY);
                        var copy = p.Pattern.DuplicateBrep();
                        // The pattern's x runs along the curve, its y down the band (its top first), its z out of the band.
                        // Interpolated, each point follows the curve; else the copy lies straight on the curve's tangent
                        // at its place.
                        new PlaceMorph(q =>
                        {
                            var along = ((q.X - box.Min.X) / (box.Max.X - box.Min.X) - 0.5) * width;
                            var depth = rowTop + (box.Max.Y - q.Y) / (box.Max.Y - box.Min.Y) * rowHeight;
                            var outward = (q.Z - box.Min.Z) / (box.Max.Z - box.Min.Z) * thick + p.Bulge * 4 * depth / p.Height * (1 - depth / p.Height);
                            var t = At(curve, steps, length, p.InterpolateX ? place + along : place);
                            var tangent = curve.TangentAt(t);
                            var normal = Vector3d.CrossProduct(tangent, plane.ZAxis);
                            normal.Unitize();
                            var point = curve.PointAt(t) + normal * outward - plane.ZAxis * depth;
                            return p.InterpolateX ? point : point + tangent * along;
                        }).Morph(copy);
                        Parts.Add(copy);
                    }
            }
            // Each rim switched on: its profile (a rectangle without one) sized WidthIn inside the curve to the thickness and WidthOut
            // outside it across and Height high, turned by its rotation and moved OffsetProfile across, swept along the curve at its
            // side of the band, OffsetCurve further off the band.
            for (int side = 0; side < 2; side++)
            {
                var edge = side == 0 ? p.EdgeTop : p.EdgeBottom;
                if (!edge.Enabled) continue;
                var section = edge.Profile?.Curve != null ? edge.Profile.GetCentredHorizontalCurve(true)
                    : new Rectangle3d(Plane.WorldXY, new Interval(-0.5, 0.5), new Interval(-0.5, 0.5)).ToNurbsCurve();
                var size = section.GetBoundingBox(true).Diagonal;
                section.Transform(Transform.Scale(Plane.WorldXY, (edge.WidthIn + edge.WidthOut + thick) / size.X, edge.Height / size.Y, 1));
                section.Rotate(Rhino.RhinoMath.ToRadians(edge.Rotation), Vector3d.ZAxis, Point3d.Origin);
                var rail = curve.DuplicateCurve();
                rail.Translate(plane.ZAxis * -(side == 0 ? edge.Height / 2 - edge.OffsetCurve : p.Height - edge.Height / 2 + edge.OffsetCurve));
                var normal = Vector3d.CrossProduct(rail.TangentAtStart, plane.ZAxis);
                normal.Unitize();
                var across = (thick + edge.WidthOut - edge.WidthIn) / 2 + edge.OffsetProfile;
                section.Transform(Transform.PlaneToPlane(Plane.WorldXY, new Plane(rail.PointAtStart + normal * across, normal, plane.ZAxis)));
                Parts.AddRange(Brep.CreateFromSweep(rail, section, rail.IsClosed, 0.01));
            }
            // The basket hangs ZDistance below the girdle (the main curve).
            foreach (var part in Parts) part.Translate(plane.ZAxis * -p.ZDistance);
            if (Parts.Count == 0) return false;

            if (mode == ComputeMode.FinalOBJ)
            {
                var joined = Brep.JoinBreps(Parts, 0.01);
                GeometryResult = joined != null && joined.Length > 0 ? joined[0] : Parts[0];
            }
            else if (mode != ComputeMode.OnlyCompute)
            {
                var mesh = new Mesh();
                foreach (var part in Parts)
                {
                    var meshes = Mesh.CreateFromBrep(part);
                    if (meshes != null) foreach (var m in meshes) mesh.Append(m);
                }
                GeometryResult = mesh;
            }
            return true;
        }

        /// <summary>The curve's parameter at a length from its start (round a closed curve, within an open one), between its steps.</summary>
        static double At(Curve curve, double[] steps, double length, double s)
        {
            var k = (curve.IsClosed ? ((s % length) + length) % length : Math.Max(0, Math.Min(length, s))) / length * (steps.Length - 1);
            var n = Math.Min((int)k, steps.Length - 2);
            return steps[n] + (steps[n + 1] - steps[n]) * (k - n);
        }

        /// <summary>Moves each point of a pattern copy to its place on the band.</summary>
        class PlaceMorph : Rhino.Geometry.SpaceMorph
        {
            readonly Func<Point3d, Point3d> place;
            public PlaceMorph(Func<Point3d, Point3d> place) { this.place = place; }
            public override Point3d MorphPoint(Point3d point) => place(point);
        }
    }
}
