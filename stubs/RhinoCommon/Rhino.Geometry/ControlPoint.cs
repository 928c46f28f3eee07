// Stand-in for RhinoCommon's Rhino.Geometry.ControlPoint: a NURBS control point and its weight.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct ControlPoint
    {
        public ControlPoint(Point3d location) : this(location, 1.0) { }
        public ControlPoint(Point3d location, double weight) { Location = location; Weight = weight; }

        public Point3d Location { get; set; }
        public double Weight { get; set; }
    }
}
