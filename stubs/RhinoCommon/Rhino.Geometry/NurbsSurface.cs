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
        int _uCount, _vCount;

        NurbsSurface(IEnumerable<Point3d> points) { _points = points.ToList(); }

        /// <summary>The control net, row after row (uCount rows of vCount points); null when the counts don't match the points.</summary>
        public static NurbsSurface CreateFromPoints(IEnumerable<Point3d> points, int uCount, int vCount, int uDegree, int vDegree)
        {
            var list = points?.ToList();
            if (list == null || uCount < 2 || vCount < 2 || list.Count != uCount * vCount) return null;
            return new NurbsSurface(list) { _uCount = uCount, _vCount = vCount };
        }

        public override BoundingBox GetBoundingBox(bool accurate) => new BoundingBox(_points);

        public override bool Transform(Transform xform)
        {
            for (int i = 0; i < _points.Count; i++) { var p = _points[i]; p.Transform(xform); _points[i] = p; }
            return true;
        }

        protected override GeometryBase DuplicateShallowCore() => new NurbsSurface(_points) { _uCount = _uCount, _vCount = _vCount };

        /// <summary>The brep of the net's quads.</summary>
        public override Brep ToBrep() =>
            Brep.CreateFromMesh(Brep.Grid(Enumerable.Range(0, _uCount).Select(i => _points.Skip(i * _vCount).Take(_vCount).ToArray()).ToList(), false), false);
    
        /// <summary>
        /// The network surface as the stand-in fits it: the net through the u curves, 65 points along each (closed ones
        /// turned as the first); the host's fit also passes through the v curves, which the stand-in does not use.
        /// </summary>
        public static NurbsSurface CreateNetworkSurface(IEnumerable<Curve> uCurves, int uContinuityStart, int uContinuityEnd,
            IEnumerable<Curve> vCurves, int vContinuityStart, int vContinuityEnd, double edgeTolerance, double interiorTolerance,
            double angleTolerance, out int error)
        {
            error = 1;
            var curves = uCurves?.Where(c => c != null).Select(c => c.DuplicateCurve()).ToList();
            if (curves == null || curves.Count < 2) return null;
            Plane plane;
            var up = curves[0].TryGetPlane(out plane) ? plane.ZAxis : Vector3d.ZAxis;
            var turn = curves[0].ClosedCurveOrientation(up);
            foreach (var c in curves.Where(c => c.IsClosed && c.ClosedCurveOrientation(up) != turn)) c.Reverse();
            error = 0;
            return CreateFromPoints(curves.SelectMany(c => Enumerable.Range(0, 65).Select(k => c.PointAt(c.Domain.ParameterAt(k / 64.0)))), curves.Count, 65, 3, 3);
        }

        /// <summary>Parameters run over the control net: 0..uCount-1 and 0..vCount-1.</summary>
        public override Interval Domain(int direction) => new Interval(0, Math.Max(1, (direction == 0 ? _uCount : _vCount) - 1));

        /// <summary>The point on the net, interpolated bilinearly between its four nearest control points.</summary>
        public override Point3d PointAt(double u, double v)
        {
            if (_uCount < 2 || _vCount < 2)
                return _points.Count > 0 ? _points[0] : Point3d.Unset;
            int i = Math.Max(0, Math.Min(_uCount - 2, (int)Math.Floor(u)));
            int j = Math.Max(0, Math.Min(_vCount - 2, (int)Math.Floor(v)));
            double s = u - i, t = v - j;
            Point3d p00 = _points[i * _vCount + j], p01 = _points[i * _vCount + j + 1], p10 = _points[(i + 1) * _vCount + j], p11 = _points[(i + 1) * _vCount + j + 1];
            return p00 * ((1 - s) * (1 - t)) + p10 * (s * (1 - t)) + p01 * ((1 - s) * t) + p11 * (s * t);
        }

        /// <summary>The curve along one direction (0: u, with v constant; 1: v, with u constant), through 33 points of the net.</summary>
        public Curve IsoCurve(int direction, double constantParameter)
        {
            var span = Domain(direction);
            var points = new List<Point3d>();
            for (int k = 0; k <= 32; k++)
            {
                double p = span.ParameterAt(k / 32.0);
                points.Add(direction == 0 ? PointAt(p, constantParameter) : PointAt(constantParameter, p));
            }
            return new PolylineCurve(points);
        }

        public override NurbsSurface ToNurbsSurface() => (NurbsSurface)Duplicate();
        /// <summary>The bilinear surface through four corners (given around the boundary).</summary>
        public static NurbsSurface CreateFromCorners(Point3d corner1, Point3d corner2, Point3d corner3, Point3d corner4) =>
            CreateFromPoints(new[] { corner1, corner4, corner2, corner3 }, 2, 2, 1, 1);

        /// <summary>The surface through the grid of points (uCount rows of vCount points), which is its net.</summary>
        public static NurbsSurface CreateThroughPoints(IEnumerable<Point3d> points, int uCount, int vCount, int uDegree, int vDegree, bool uClosed, bool vClosed) =>
            CreateFromPoints(points, uCount, vCount, uDegree, vDegree);

        /// <summary>The ruled surface between two curves: straight lines join points at the same fraction of each curve (33 of each).</summary>
        public static NurbsSurface CreateRuledSurface(Curve curveA, Curve curveB)
        {
            if (curveA == null || curveB == null) return null;
            var points = new List<Point3d>();
            foreach (var c in new[] { curveA, curveB })
                for (int k = 0; k <= 32; k++)
                    points.Add(c.PointAt(c.Domain.ParameterAt(k / 32.0)));
            return CreateFromPoints(points, 2, 33, 1, 1);
        }
}
}
