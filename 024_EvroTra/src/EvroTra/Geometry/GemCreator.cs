using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>Builds a gem on a closed planar outline from its proportions (fractions of its size).</summary>
    public static class GemCreator
    {
        /// <summary>The outline's plane, centred on its bounding box; Plane.Unset when the curve is not planar.</summary>
        public static Plane GetCurvePlane(Curve curve)
        {
            Plane plane;
            if (curve == null || !curve.TryGetPlane(out plane)) return Plane.Unset;
            plane.Origin = curve.GetBoundingBox(true).Center;
            return plane;
        }

        /// <summary>
        /// The closed gem on the outline as it is: the outline is the girdle (girdle * its size high), a copy scaled by
        /// table closes the crown crown * its size above it, and the pavillion ends in a point pavillion * its size under
        /// it, along the plane's normal. Its size is the outline's larger side in the plane: the caller scales the gem to
        /// <paramref name="size"/> afterwards.
        /// </summary>
        public static Brep CreateGem(Curve curve, double table, double crown, double girdle, double pavillion, double size, Plane plane)
        {
            if (curve == null || !plane.IsValid) return null;
            var box = curve.GetBoundingBox(plane);
            double outline = System.Math.Max(box.Max.X - box.Min.X, box.Max.Y - box.Min.Y);
            Vector3d up = plane.ZAxis;
            var bottom = curve.DuplicateCurve();
            var top = curve.DuplicateCurve();
            top.Transform(Transform.Translation(up * (girdle * outline)));
            var tableCurve = curve.DuplicateCurve();
            tableCurve.Transform(Transform.Scale(plane.Origin, table));
            tableCurve.Transform(Transform.Translation(up * ((girdle + crown) * outline)));
            var lofts = Brep.CreateFromLoft(new List<Curve> { tableCurve, top, bottom }, Point3d.Unset, plane.Origin - up * (pavillion * outline), LoftType.Straight, false);
            return lofts != null && lofts.Length > 0 ? lofts[0].CapPlanarHoles(0.001) : null;
        }
    }
}
