using Rhino.Geometry;

namespace ClayTools
{
    /// <summary>
    /// Converts host points to the single-precision points the clay kernel stores.
    /// </summary>
    internal static class PointConverter
    {
        internal static Point3f ToPoint3f(Point3d point)
        {
            return new Point3f((float)point.X, (float)point.Y, (float)point.Z);
        }

        internal static Point3f ToClayPoint(Point3d point)
        {
            return ToPoint3f(point);
        }
    }
}
