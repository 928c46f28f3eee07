using System;
using Rhino.Geometry;
using Rhino.UI;
using EvroTra.Gumballs.GumballParameters;

namespace EvroTra.Gumballs
{
    /// <summary>
    /// A handle for one level of a prong (table, girdle or pavilion): a circle of the prong's radius at
    /// a position (x across the prong plane, y along its normal) with an orientation, driven by the mouse
    /// events its owner passes on. Dragging changes the radius to the distance from the circle's centre.
    /// With NoNegativeX the position keeps x at zero or more.
    /// </summary>
    public class GumballProngNoMouse : IDisposable
    {
        private Plane prongPlane;
        private Point2d position;
        private double radius;
        private double orient;
        private double startRadius;
        private double startOrient;
        private Point2d startPosition;

        public GumballProngNoMouse(Plane prongPlane, Point2d position, double radius, bool noNegativeX, double orient)
        {
            this.prongPlane = prongPlane;
            this.position = position.IsValid ? position : new Point2d(0, 0);
            this.radius = radius;
            this.orient = orient;
            NoNegativeX = noNegativeX;
            CleanInc();
        }

        public event EventHandler OnChange;
        public event EventHandler OnChanged;
        public event EventHandler OnStartChanges;

        public bool Enabled { get; set; }

        public bool Dragging { get; private set; }

        /// <summary>The mouse is over the handle.</summary>
        public bool Over { get; private set; }

        public bool NoNegativeX { get; set; }

        /// <summary>The handle's circle on the prong plane.</summary>
        public Curve Circle
        {
            get { return HandleCircle.ToNurbsCurve(); }
        }

        private Circle HandleCircle
        {
            get
            {
                var center = prongPlane.PointAt(position.X, 0) + prongPlane.ZAxis * position.Y;
                var plane = new Plane(center, prongPlane.ZAxis);
                return new Circle(plane, radius);
            }
        }

        /// <summary>The current values, or (incremental) their change since the last <see cref="CleanInc"/>.</summary>
        public HeadProngGumballParameters GetParameters(bool absolute)
        {
            if (absolute)
                return new HeadProngGumballParameters(radius, orient, position);
            return new HeadProngGumballParameters(radius - startRadius, orient - startOrient,
                new Point2d(position.X - startPosition.X, position.Y - startPosition.Y));
        }

        /// <summary>Makes the current values the start of the next change.</summary>
        public void CleanInc()
        {
            startRadius = radius;
            startOrient = orient;
            startPosition = position;
        }

        public void Update(double newRadius, Point2d newPosition)
        {
            radius = newRadius;
            if (newPosition.IsValid) UpdatePosition(newPosition, false);
        }

        public void UpdatePosition(Point2d newPosition, bool raise)
        {
            position = NoNegativeX && newPosition.X < 0 ? new Point2d(0, newPosition.Y) : newPosition;
            if (raise) OnChange?.Invoke(this, EventArgs.Empty);
        }

        public void UpdateOrientation(double newOrient)
        {
            orient = newOrient;
        }

        public void SetNoNegativeX(bool noNegativeX, Point2d newPosition)
        {
            NoNegativeX = noNegativeX;
            UpdatePosition(newPosition, false);
        }

        public void SetNewProngPlane(Plane plane)
        {
            prongPlane = plane;
        }

        public void GumballOnMouseDown(MouseCallbackEventArgs e)
        {
            if (!Enabled || !Over) return;
            Dragging = true;
            CleanInc();
            OnStartChanges?.Invoke(this, EventArgs.Empty);
        }

        public void GumballOnMouseMove(Line mouseRay, MouseCallbackEventArgs e)
        {
            if (!Enabled) return;
            var circle = HandleCircle;
            double lineParameter;
            var hit = Rhino.Geometry.Intersect.Intersection.LinePlane(mouseRay, circle.Plane, out lineParameter)
                ? mouseRay.PointAt(lineParameter)
                : mouseRay.From;
            double distance = hit.DistanceTo(circle.Center);
            if (!Dragging)
            {
                Over = Math.Abs(distance - radius) <= Math.Max(radius * 0.25, 0.1);
                return;
            }
            radius = distance;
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
