using System;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry.Gauge
{
    /// <summary>
    /// A ring gauge on a plane (the finger axis is its normal): the gauge curve is the finger circle of Diameter, opened at the
    /// top by OpenAngle (degrees); the cylinder is the finger of that diameter, CylinderSize long along the axis. Changing the
    /// diameter, the opening, the cylinder or the stone position rebuilds them and raises its event.
    /// </summary>
    public class Gauge
    {
        readonly GaugeParameters p = new GaugeParameters();

        public Gauge(Plane plane)
        {
            p.Plane = plane;
            p.Diameter = 17;
            p.CylinderSize = 10;
            Rebuild();
        }

        public Gauge(Gauge other)
        {
            p.Plane = other.Plane;
            p.Diameter = other.Diameter;
            p.OpenAngle = other.OpenAngle;
            p.CylinderSize = other.CylinderSize;
            p.StoneDistance = other.StoneDistance;
            p.Region = other.Region;
            p.Size = other.Size;
            Rebuild();
        }

        public event EventHandler OnChangeDiameter;
        public event EventHandler OnChangeCylinder;
        public event EventHandler OnChangeAngle;
        public event EventHandler OnChangeStonePosition;

        public Plane Plane => p.Plane;
        public string Region { get { return p.Region; } set { p.Region = value; } }
        public string Size { get { return p.Size; } set { p.Size = value; } }
        public bool Enable { get { return p.Enable; } set { p.Enable = value; } }
        public bool EnableStonePlane { get { return p.EnableStonePlane; } set { p.EnableStonePlane = value; } }
        public Curve Curve => p.Curve;
        public Brep BrepCylinder => p.BrepCylinder;

        public double Diameter
        {
            get { return p.Diameter; }
            set { p.Diameter = value; Rebuild(); OnChangeDiameter?.Invoke(this, EventArgs.Empty); }
        }

        public double OpenAngle
        {
            get { return p.OpenAngle; }
            set { p.OpenAngle = value; Rebuild(); OnChangeAngle?.Invoke(this, EventArgs.Empty); }
        }

        public double CylinderSize
        {
            get { return p.CylinderSize; }
            set { p.CylinderSize = value; Rebuild(); OnChangeCylinder?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>How far above the top of the finger the stones sit.</summary>
        public double StoneDistance
        {
            get { return p.StoneDistance; }
            set { p.StoneDistance = value; OnChangeStonePosition?.Invoke(this, EventArgs.Empty); }
        }

        void Rebuild()
        {
            double radius = p.Diameter / 2;
            if (radius <= 0)
            {
                p.Curve = null;
                p.BrepCylinder = null;
                return;
            }
            double open = RhinoMath.ToRadians(Math.Max(0, Math.Min(359, p.OpenAngle)));
            // The opening is centred on the top of the circle (the plane's Y axis).
            var circle = new Circle(p.Plane, radius);
            p.Curve = open > 0
                ? new Arc(circle, new Interval(Math.PI / 2 + open / 2, Math.PI / 2 + 2 * Math.PI - open / 2)).ToNurbsCurve()
                : circle.ToNurbsCurve();
            var basePlane = p.Plane;
            basePlane.Translate(-p.Plane.ZAxis * (p.CylinderSize / 2));
            p.BrepCylinder = p.CylinderSize > 0 ? new Cylinder(new Circle(basePlane, radius), p.CylinderSize).ToBrep(true, true) : null;
        }
    }
}
