// Stand-in for RhinoCommon's Rhino.Geometry.Point4d: a homogeneous (weighted) point.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Point4d
    {
        public Point4d(double x, double y, double z, double w) { X = x; Y = y; Z = z; W = w; }
        public Point4d(Point3d point) : this(point.X, point.Y, point.Z, 1.0) { }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double W { get; set; }
    }
}
