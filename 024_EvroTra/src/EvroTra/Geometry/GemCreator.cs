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
        /// The gem: the outline is the girdle (girdle * size high), a copy scaled by table closes the crown
        /// crown * size above it, and the pavillion ends in a point pavillion * size under it, along the plane's normal.
        /// </summary>
        public static Brep CreateGem(Curve curve, double table, double crown, double girdle, double pavillion, double size, Plane plane)
        {
            if (curve == null || !plane.IsValid) return null;
            Vector3d up = plane.ZAxis;
            var bottom = curve.DuplicateCurve();
            var top = curve.DuplicateCurve();
            top.Transform(Transform.Translation(up * (girdle * size)));
            var tableCurve = curve.DuplicateCurve();
            tableCurve.Transform(Transform.Scale(plane.Origin, table));
            tableCurve.Transform(Transform.Translation(up * ((girdle + crown) * size)));
            var lofts = Brep.CreateFromLoft(new List<Curve> { tableCurve, top, bottom }, Point3d.Unset, plane.Origin - up * (pavillion * size), LoftType.Straight, false);
            return lofts != null && lofts.Length > 0 ? lofts[0] : null;
        }
    }
}
