// Stand-in for the CAD host SDK's Rhino.Geometry.Circle: a circle in a plane (centre at the plane's origin), parameterized
// by angle 0..2π from the plane's x axis.
using System;

namespace Rhino.Geometry
{
    public struct Circle
    {
        Plane _plane;
        double _radius;

        public Circle(Plane plane, double radius)
        {
            _plane = plane;
            _radius = radius;
        }

        public Circle(double radius) : this(Plane.WorldXY, radius) { }

        public Circle(Point3d center, double radius) : this(new Plane(center, Vector3d.ZAxis), radius) { }

        public Circle(Plane plane, Point3d center, double radius) : this(new Plane(center, plane.XAxis, plane.YAxis), radius) { }

        public Plane Plane { get { return _plane; } set { _plane = value; } }
        public double Radius { get { return _radius; } set { _radius = value; } }
        public double Diameter { get { return 2 * _radius; } set { _radius = value / 2; } }
        public Point3d Center { get { return _plane.Origin; } set { _plane.Origin = value; } }
        public Vector3d Normal => _plane.ZAxis;
        /// <summary>The box around the circle (sampled).</summary>
        public BoundingBox BoundingBox
        {
            get
            {
                var pts = new Point3d[64];
                for (int i = 0; i < pts.Length; i++) pts[i] = PointAt(2 * Math.PI * i / pts.Length);
                return new BoundingBox(pts);
            }
        }
        public double Circumference => 2 * Math.PI * _radius;
        public bool IsValid => _plane.IsValid && _radius > 0 && RhinoMath.IsValidDouble(_radius);

        public Point3d PointAt(double t) => _plane.PointAt(_radius * Math.Cos(t), _radius * Math.Sin(t));

        public Vector3d TangentAt(double t)
        {
            var v = _plane.XAxis * -Math.Sin(t) + _plane.YAxis * Math.Cos(t);
            v.Unitize();
            return v;
        }

        public bool ClosestParameter(Point3d testPoint, out double t)
        {
            double u, v;
            _plane.ClosestParameter(testPoint, out u, out v);
            t = u == 0 && v == 0 ? 0 : Math.Atan2(v, u);
            if (t < 0) t += 2 * Math.PI;
            return true;
        }

        public Point3d ClosestPoint(Point3d testPoint)
        {
            double t;
            ClosestParameter(testPoint, out t);
            return PointAt(t);
        }

        public bool Transform(Transform xform)
        {
            var p = PointAt(0);
            _plane.Transform(xform);
            p.Transform(xform);
            _radius = p.DistanceTo(_plane.Origin);
            return true;
        }

        public bool Rotate(double angle, Vector3d axis) => _plane.Rotate(angle, axis);
        public bool Rotate(double angle, Vector3d axis, Point3d point) => _plane.Rotate(angle, axis, point);
        public bool Translate(Vector3d delta) => _plane.Translate(delta);

        /// <summary>The exact circle: a rational quadratic curve of nine control points.</summary>
        public NurbsCurve ToNurbsCurve()
        {
            var curve = new NurbsCurve(3, true, 3, 9);
            double w = Math.Sqrt(0.5);
            for (int i = 0; i < 9; i++)
            {
                double a = i * Math.PI / 4;
                double r = i % 2 == 0 ? _radius : _radius / w;
                var p = _plane.PointAt(r * Math.Cos(a), r * Math.Sin(a));
                double wi = i % 2 == 0 ? 1 : w;
                curve.Points.SetPoint(i, new Point4d(p.X * wi, p.Y * wi, p.Z * wi, wi));
            }
            for (int i = 0; i < 10; i++)
                curve.Knots[i] = (i / 2) * Math.PI / 2;
            return curve;
        }
    }
}
