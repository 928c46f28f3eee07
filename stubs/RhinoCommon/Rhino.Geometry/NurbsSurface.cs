// Stand-in for RhinoCommon's Rhino.Geometry.NurbsSurface: a plain surface holding its control net.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.Geometry
{
    [Serializable]
    public class NurbsSurface : Surface
    {
        readonly List<Point3d> _points;

        NurbsSurface(IEnumerable<Point3d> points) { _points = points.ToList(); }

        /// <summary>The control net, row after row (uCount rows of vCount points); null when the counts don't match the points.</summary>
        public static NurbsSurface CreateFromPoints(IEnumerable<Point3d> points, int uCount, int vCount, int uDegree, int vDegree)
        {
            var list = points?.ToList();
            if (list == null || uCount < 2 || vCount < 2 || list.Count != uCount * vCount) return null;
            return new NurbsSurface(list);
        }

        public override BoundingBox GetBoundingBox(bool accurate) => new BoundingBox(_points);

        public override bool Transform(Transform xform)
        {
            for (int i = 0; i < _points.Count; i++) { var p = _points[i]; p.Transform(xform); _points[i] = p; }
            return true;
        }

        protected override GeometryBase DuplicateShallowCore() => new NurbsSurface(_points);
    
        /// <summary>The kernel's network surface: the stand-in makes none and reports error 1.</summary>
        public static NurbsSurface CreateNetworkSurface(IEnumerable<Curve> uCurves, int uContinuityStart, int uContinuityEnd,
            IEnumerable<Curve> vCurves, int vContinuityStart, int vContinuityEnd, double edgeTolerance, double interiorTolerance,
            double angleTolerance, out int error)
        {
            error = 1;
            return null;
        }
}
}
