/*
 * Draws a circle on a work plane as an on-screen handle and measures, in degrees, how far the user
 * drags around it. Turning it on hooks the mouse callback and two display-pipeline handlers
 * together. On each draw the circle and its hover tolerance are rebuilt from the current zoom, and
 * the mouse handlers then hit-test against them. A left press while hovering starts a drag. Each
 * move during the drag updates the angle and raises AngleChanged, and releasing the button raises
 * DragEnded.
 */
using System;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Windows.Forms;
using Rhino;
using Rhino.UI;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.Geometry.Intersect;

namespace Resources
{
    internal class AngleGumball : MouseCallback
    {
        private bool m_enabled;
        private bool m_hover;
        private bool m_dragging;
        /// <summary>
        /// World-space hover tolerance, set to 0.65 of the draw scale factor; it stays zero until a
        /// draw gets a usable scale, so no hover can be detected before then.
        /// </summary>
        private double m_captureSize;
        private Color m_circleColor;
        private Color m_startColor;
        private Color m_endColor;
        private Color m_hoverColor;
        /// <summary>
        /// Rebuilt on every draw, so the mouse handlers hit-test against the radius from the last
        /// drawn viewport.
        /// </summary>
        private Circle m_circle;
        private Plane _plane;
        private Point3d m_startPoint, m_endPoint;
        /// <summary>
        /// Degrees from the start point to the end point around the circle center, measured in the
        /// work plane.
        /// </summary>
        private double m_angle;

        public AngleGumball(Plane plane)
        {
            m_circleColor = Color.DarkBlue;
            m_hoverColor = Color.YellowGreen;
            _plane = plane;
            m_startColor = Color.BlueViolet;
            m_endColor = Color.CornflowerBlue;
        }

        public event EventHandler DragEnded;
        public event EventHandler AngleChanged;

        public double Angle => m_angle;

        /// <summary>
        /// The Color of the circle when displayed
        /// </summary>
        public Color CircleColor
        {
            get => m_circleColor;
            set => m_circleColor = value;
        }

        public Plane WorkPlane
        {
            get => _plane;
            set => _plane = value;
        }

        public Color HoverColor
        {
            get => m_hoverColor;
            set => m_hoverColor = value;
        }

        public void SetOrigin(Point3d p)
        {
            _plane.Origin = p;
        }

        public bool EnableCircle
        {
            get => m_enabled;
            // Switches mouse handling and both pipeline handlers on or off at the same time.
            set
            {
                m_enabled = value;
                Enabled = value;
                if (m_enabled)
                {
                    DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
                    DisplayPipeline.DrawOverlay += ConduitDraw;
                }
                else
                {
                    DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
                    DisplayPipeline.DrawOverlay -= ConduitDraw;
                }
            }
        }
        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            Point pt = e.ViewportPoint;
            // The cursor ray is cut with the work plane, so v is the cursor's position on that
            // plane.
            bool b = e.View.ActiveViewport.GetFrustumLine(pt.X, pt.Y, out var lna);
            double t;
            Intersection.LinePlane(lna, _plane, out t);
            var v = lna.PointAt(t);
            if (!m_dragging)
            {
                // Hover means the cursor lies within the capture size of the circle; the view is
                // redrawn only when the hover state changes.
                if (m_circle.ClosestPoint(v).DistanceTo(v) < m_captureSize)
                {
                    if (!m_hover)
                    {
                        m_hover = true;
                        // The start point is fixed when hover begins, not on mouse down, so the
                        // angle is measured from where the cursor entered the band.
                        m_startPoint = m_circle.ClosestPoint(v);
                        e.View.Redraw();
                    }
                }
                else
                {
                    if (m_hover)
                    {
                        m_hover = false;
                        e.View.Redraw();
                    }
                }
            }
            else
            {
                m_endPoint = m_circle.ClosestPoint(v);
                e.View.Redraw();
                var v1 = m_startPoint - m_circle.Center;
                var v2 = m_endPoint - m_circle.Center;
                // The angle is in radians and its sign follows the plane normal; for example, a
                // start on +X and an end on +Y in the world XY plane gives π/2, which is 90
                // degrees.
                var a = Vector3d.VectorAngle(v1, v2, _plane);
                m_angle = RhinoMath.ToDegrees(a);
                RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.sAngle_ + m_angle);
                if (AngleChanged != null) AngleChanged.Invoke(this, null);
            }
            base.OnMouseMove(e);

        }
        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            // Other buttons return without reaching the base handler.
            if (e.Button != MouseButtons.Left)
                return;
            if (m_hover)
            {
                // Cancelling keeps Rhino from also acting on this click, so the drag does not
                // start a selection.
                e.Cancel = true;
                m_dragging = true;
            }
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            bool wasDragging = m_dragging;
            // The drag flag is cleared before DragEnded is raised, and the event fires only if a
            // drag was in progress.
            m_dragging = false;
            if (wasDragging && DragEnded != null)
                DragEnded(this, null);
            base.OnMouseUp(e);
        }

        private void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            BoundingBox bb = e.BoundingBox;
            // Adds the drag points so view clipping does not hide them.
            bb.Union(m_startPoint);
            bb.Union(m_endPoint);
            e.IncludeBoundingBox(bb);
        }
        private void ConduitDraw(object sender, DrawEventArgs e)
        {
            double t, fx = 1;
            if (e.Viewport.GetWorldToScreenScale(m_startPoint, out t))
            {
                if (t > RhinoMath.SqrtEpsilon)
                {
                    // Converts 20 pixels to world units, with the scale taken at the start point;
                    // a scale of 4 pixels per unit gives fx 5, a radius of 10 and a capture size
                    // of 3.25. If no usable scale is found, fx stays 1 and the capture size keeps
                    // its previous value.
                    fx = 20 / t;
                    m_captureSize = fx * .65;
                }
            }
            m_circle = new Circle(_plane, _plane.Origin, fx * 2);
            e.Display.DrawCircle(m_circle, m_circleColor);
            if (m_dragging)
            {
                e.Display.DrawPoint(m_startPoint, m_startColor);
                e.Display.DrawPoint(m_endPoint, m_endColor);
                e.Display.DrawLine(new Line(m_circle.Center, m_startPoint), Color.DarkBlue);
                e.Display.DrawLine(new Line(m_circle.Center, m_endPoint), Color.LightBlue);

            }
        }
    }
}
