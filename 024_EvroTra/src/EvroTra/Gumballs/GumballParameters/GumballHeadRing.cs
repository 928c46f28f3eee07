using System;
using Rhino.Geometry;
using Rhino.UI;

namespace EvroTra.Gumballs.GumballParameters
{
    /// <summary>
    /// The handle of a head ring: a circle of the ring's radius on the gem plane moved Position along
    /// its normal, with the ring profile's half size factors, orientation and blend radius, driven by the
    /// mouse events its owner passes on. Dragging moves the ring along the gem's normal.
    /// </summary>
    public class GumballHeadRing : IDisposable
    {
        private readonly Plane gemPlane;
        private readonly Curve gemCurve;
        private double position;
        private double xFactor;
        private double yFactor;
        private double bend;
        private Curve profile;
        private double dragStart;
        private double positionStart;

        public GumballHeadRing(Plane gemPlane, double position, double radius, Curve gemCurve, double xProfileSizeFactor, double yProfileSizeFactor, double orient, double radiusBend)
        {
            this.gemPlane = gemPlane;
            this.gemCurve = gemCurve;
            this.position = position;
            Radius = radius;
            xFactor = xProfileSizeFactor / 2;
            yFactor = yProfileSizeFactor / 2;
            Orient = orient;
            bend = radiusBend;
        }

        public event EventHandler OnChange;
        public event EventHandler OnChanged;
        public event EventHandler OnStartChanges;

        public bool Enabled { get; set; }

        public bool Dragging { get; private set; }

        public double Radius { get; private set; }

        public double Orient { get; private set; }

        private Circle Circle
        {
            get
            {
                var plane = new Plane(gemPlane);
                plane.Translate(plane.ZAxis * position);
                return new Circle(plane, Radius);
            }
        }

        /// <summary>The ring's values (the profile size factors are the halves the handle keeps).</summary>
        public HeadRingGumballParameters GetRingParameters(bool current)
        {
            return new HeadRingGumballParameters
            {
                Position = position,
                RailDiameter = Radius * 2,
                XProfileSizeFactor = xFactor,
                YProfileSizeFactor = yFactor,
                ProfileOrientation = Orient,
                RadiusBend = bend
            };
        }

        public void SetRingParameters(HeadRingGumballParameters p)
        {
            if (p == null) return;
            position = p.Position;
            Radius = p.RailDiameter / 2;
            xFactor = p.XProfileSizeFactor;
            yFactor = p.YProfileSizeFactor;
            Orient = p.ProfileOrientation;
            bend = p.RadiusBend;
        }

        public void Update(double diameter, double distToGirdle, double thick, double width, double orient, double radiusBend)
        {
            Radius = diameter / 2;
            position = distToGirdle;
            xFactor = thick / 2;
            yFactor = width / 2;
            Orient = orient;
            bend = radiusBend;
        }

        public void UpdatePosition(double newPosition)
        {
            position = newPosition;
        }

        public void UpdateRadius(double newRadius)
        {
            Radius = newRadius;
        }

        public void NewProfile(Curve newProfile)
        {
            profile = newProfile;
        }

        public BoundingBox GetBoundingBox()
        {
            return Circle.BoundingBox;
        }

        public void GumballOnMouseDown(MouseCallbackEventArgs e)
        {
            if (!Enabled) return;
            Dragging = true;
            positionStart = position;
            dragStart = double.NaN;
            OnStartChanges?.Invoke(this, EventArgs.Empty);
        }

        public void GumballOnMouseMove(Line mouseRay, MouseCallbackEventArgs e)
        {
            if (!Enabled || !Dragging) return;
            // The ring follows the mouse ray's closest approach to the gem's normal axis.
            var axis = new Line(gemPlane.Origin, gemPlane.Origin + gemPlane.ZAxis);
            double a, b;
            if (!Rhino.Geometry.Intersect.Intersection.LineLine(axis, mouseRay, out a, out b, 0, false)) return;
            if (double.IsNaN(dragStart)) dragStart = a;
            position = positionStart + (a - dragStart);
            OnChange?.Invoke(this, EventArgs.Empty);
        }

        public void GumballOnMoseUp(MouseCallbackEventArgs e)
        {
            if (!Dragging) return;
            Dragging = false;
            OnChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Enabled = false;
            Dragging = false;
        }
    }
}
