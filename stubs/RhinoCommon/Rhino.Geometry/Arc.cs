// Stand-in for the CAD host SDK's Rhino.Geometry.Arc: a part of a circle between two angles (radians, from the plane's x axis).
using System;

namespace Rhino.Geometry
{
    public struct Arc
    {
        Plane _plane;
        double _radius;
        Interval _angles;

        public Arc(Circle circle, double angleRadians) : this(circle, new Interval(0, angleRadians)) { }

        public Arc(Circle circle, Interval angleIntervalRadians)
        {
            _plane = circle.Plane;
            _radius = circle.Radius;
            _angles = angleIntervalRadians;
        }

        public Arc(Plane plane, double radius, double angleRadians) : this(new Circle(plane, radius), angleRadians) { }

        /// <summary>The arc through three points: its circle is the one through them, from the start through the interior point.</summary>
        public Arc(Point3d startPoint, Point3d pointOnInterior, Point3d endPoint)
        {
            Vector3d a = startPoint - endPoint, b = pointOnInterior - endPoint;
            var n = Vector3d.CrossProduct(a, b);
            double n2 = n.SquareLength;
            if (n2 <= 1e-24)
            {
                _plane = Plane.Unset;
                _radius = 0;
                _angles = new Interval(0, 0);
                return;
            }
            var center = endPoint + Vector3d.CrossProduct(a.SquareLength * b - b.SquareLength * a, n) / (2 * n2);
            _radius = center.DistanceTo(startPoint);
            _plane = new Plane(center, startPoint - center, pointOnInterior - center);
            double u, v;
            _plane.ClosestParameter(endPoint, out u, out v);
            double end = Math.Atan2(v, u);
            if (end <= 0) end += 2 * Math.PI;
            _angles = new Interval(0, end);
        }

        public Plane Plane { get { return _plane; } set { _plane = value; } }
        public double Radius { get { return _radius; } set { _radius = value; } }
        public Point3d Center => _plane.Origin;
        public Interval AngleDomain { get { return _angles; } set { _angles = value; } }
        public double Angle => _angles.Length;
        public double Length => Math.Abs(Angle) * _radius;
        public bool IsValid => _plane.IsValid && _radius > 0 && Math.Abs(Angle) > 0;
        public Point3d StartPoint => PointAt(_angles.T0);
        public Point3d EndPoint => PointAt(_angles.T1);
        public Point3d MidPoint => PointAt(_angles.Mid);

        public Point3d PointAt(double t) => new Circle(_plane, _radius).PointAt(t);

        /// <summary>Moves the arc's plane and scales its radius like its start point (as the circle does).</summary>
        public bool Transform(Transform xform)
        {
            var circle = new Circle(_plane, _radius);
            circle.Transform(xform);
            _plane = circle.Plane;
            _radius = circle.Radius;
            return true;
        }

        /// <summary>Runs the arc the other way: the plane's Y axis is flipped and the angles mirrored, so the same points are passed end to start.</summary>
        public void Reverse()
        {
            _plane = new Plane(_plane.Origin, _plane.XAxis, -_plane.YAxis);
            _angles = new Interval(-_angles.T1, -_angles.T0);
        }

        /// <summary>Rational quadratic spans of at most a quarter turn each.</summary>
        public NurbsCurve ToNurbsCurve()
        {
            int spans = Math.Max(1, (int)Math.Ceiling(Math.Abs(Angle) / (Math.PI / 2) - 1e-9));
            double step = Angle / spans, w = Math.Cos(step / 2);
            var curve = new NurbsCurve(3, true, 3, 2 * spans + 1);
            for (int i = 0; i <= 2 * spans; i++)
            {
                double a = _angles.T0 + i * step / 2;
                double r = i % 2 == 0 ? _radius : _radius / w;
                var p = _plane.PointAt(r * Math.Cos(a), r * Math.Sin(a));
                double wi = i % 2 == 0 ? 1 : w;
                curve.Points.SetPoint(i, new Point4d(p.X * wi, p.Y * wi, p.Z * wi, wi));
            }
            for (int i = 0; i < 2 * spans + 2; i++)
                curve.Knots[i] = _angles.T0 + (i / 2) * step;
            return curve;
        }
    }
}
