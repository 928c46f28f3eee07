// Stand-in for RhinoCommon's Rhino.Geometry.Box: a box aligned with a plane, spanning an interval along each axis.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Box
    {
        public Box(Plane basePlane, Interval xSize, Interval ySize, Interval zSize)
        {
            Plane = basePlane; X = xSize; Y = ySize; Z = zSize;
        }

        public Plane Plane { get; set; }
        public Interval X { get; set; }
        public Interval Y { get; set; }
        public Interval Z { get; set; }

        public Point3d Center => Plane.PointAt(X.Mid, Y.Mid, Z.Mid);

        /// <summary>The eight corners: the bottom four counter-clockwise, then the top four.</summary>
        public Point3d[] GetCorners() => new[]
        {
            Plane.PointAt(X.Min, Y.Min, Z.Min), Plane.PointAt(X.Max, Y.Min, Z.Min), Plane.PointAt(X.Max, Y.Max, Z.Min), Plane.PointAt(X.Min, Y.Max, Z.Min),
            Plane.PointAt(X.Min, Y.Min, Z.Max), Plane.PointAt(X.Max, Y.Min, Z.Max), Plane.PointAt(X.Max, Y.Max, Z.Max), Plane.PointAt(X.Min, Y.Max, Z.Max)
        };
    }
}
