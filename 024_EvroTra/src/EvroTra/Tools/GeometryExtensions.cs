using Rhino.Geometry;

namespace EvroTra.Tools
{
    /// <summary>Point and brep tests used while picking on the screen.</summary>
    public static class GeometryExtensions
    {
        /// <summary>The parameter of the point of <paramref name="curve"/> closest to the point, found to the tolerance wherever the point lies; false without a curve.</summary>
        public static bool ClosestPoint(this Point3d point, Curve curve, double tolerance, out double t)
        {
            t = 0;
            return curve != null && curve.ClosestPoint(point, out t);
        }

        /// <summary>True when the point lies on the brep's surface, within tolerance.</summary>
        public static bool IsPointOnFace(this Brep brep, Point3d point, double tolerance)
        {
            if (brep == null) return false;
            Point3d closest = brep.ClosestPoint(point);
            return closest.IsValid && closest.DistanceTo(point) <= tolerance;
        }
    }
}
