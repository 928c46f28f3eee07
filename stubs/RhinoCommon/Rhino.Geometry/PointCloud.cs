// Stand-in for RhinoCommon's Rhino.Geometry.PointCloud: a set of points.
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public class PointCloud : GeometryBase
    {
        readonly List<Point3d> _points;

        public PointCloud()
        {
            _points = new List<Point3d>();
        }

        public PointCloud(IEnumerable<Point3d> points)
        {
            _points = new List<Point3d>(points);
        }

        public PointCloudItem this[int index] => new PointCloudItem(_points[index]);

        public int Count => _points.Count;
        public void Add(Point3d point) => _points.Add(point);
        public Point3d[] GetPoints() => _points.ToArray();

        public int ClosestPoint(Point3d testPoint)
        {
            int best = -1;
            double bestDistance = double.MaxValue;
            for (int i = 0; i < _points.Count; i++)
            {
                double d = _points[i].DistanceTo(testPoint);
                if (d < bestDistance)
                {
                    bestDistance = d;
                    best = i;
                }
            }
            return best;
        }

        public override ObjectType ObjectType => ObjectType.PointSet;
        public override BoundingBox GetBoundingBox(bool accurate) => new BoundingBox(_points);

        public override bool Transform(Transform xform)
        {
            for (int i = 0; i < _points.Count; i++)
                _points[i] = xform * _points[i];
            return true;
        }

        protected override GeometryBase DuplicateShallowCore() => new PointCloud(_points);
    }
}
