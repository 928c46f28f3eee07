// Stand-in for RhinoCommon's Rhino.Collections.Point3dList: a list of points.
using System.Collections.Generic;
using Rhino.Geometry;

namespace Rhino.Collections
{
    public class Point3dList : List<Point3d>
    {
        public Point3dList() { }
        public Point3dList(IEnumerable<Point3d> points) : base(points) { }
    }
}
