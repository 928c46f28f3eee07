/*
 * Lets the user move a plane's origin with the mouse in a Rhino viewport by drawing a disc at that
 * origin and reacting to mouse events. Turning on EnableGumball hooks ConduitDraw and
 * ConduitCalculateBoundingBox into the display pipeline and enables the mouse callback. Each
 * frame, ConduitDraw recomputes the hover radius in world units, and OnMouseMove uses that radius
 * to decide whether the cursor is over the disc. A left press while hovering starts a drag: later
 * moves slide the origin along the plane under the cursor and raise onDragging, and any release
 * ends the drag and raises onChange. A left double-click while hovering asks for a point on the
 * plane instead.
 */
using System;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;

using LocalizationGlobal.Localization;


namespace RhinoEmboss.Kernel.Gumballs
{
    public class GumballOnPlane : MouseCallback
    {
        private bool m_EnableGumball;
        /// <summary>
        /// Set by OnMouseMove when the cursor ray passes within m_WorldSpaceLength of the origin;
        /// it picks the disc material and lets a left press start a drag.
        /// </summary>
        private bool m_MouseIsAboveTheGumball;
        /// <summary>
        /// True from a left press over the disc until the next mouse release; while set, mouse
        /// moves move the origin instead of testing hover.
        /// </summary>
        private bool m_MouseDragging;
        /// <summary>
        /// Hover radius in world units, written by ConduitDraw from the viewport scale; it stays
        /// zero until the first draw, so hovering cannot register before then.
        /// </summary>
        private double m_WorldSpaceLength;
        private Color m_Color;
        private Color m_ColorOver;
        private Color m_ColorEditing;
        private Color m_ColorDragging;
        private DisplayMaterial m_GumBallMaterialNormal;
        private DisplayMaterial m_GumBallMaterialOver;
        private DisplayMaterial m_GumBallMaterialDragging;
        /// <summary>
        /// The plane being edited; the mouse changes only its Origin, and its axes stay as given to
        /// the constructor or to CurrentPlane.
        /// </summary>
        private Plane m_PlaneOnOrigin;
        public event EventHandler onChange;
        public event EventHandler onDragging;


        public GumballOnPlane(Plane pla)
        {
            m_Color = Color.DarkRed;
            m_ColorOver = Color.Red;
            m_ColorEditing = Color.NavajoWhite;
            m_ColorDragging = Color.Yellow;

            // ConduitDraw uses this material, built from m_ColorDragging, while the cursor hovers,
            // and the NavajoWhite one at other times.
            m_GumBallMaterialNormal = new DisplayMaterial(m_ColorDragging);
            m_GumBallMaterialOver = new DisplayMaterial(m_ColorEditing);

            m_PlaneOnOrigin = pla;
            m_GumBallMaterialDragging = new DisplayMaterial(Color.FromArgb(0, 106, 255), 0.5);
        }

        public Color Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        public Plane CurrentPlane
        {
            get { return m_PlaneOnOrigin; }
            set { m_PlaneOnOrigin = value; }
        }

        public Color ColorOver
        {
            get { return m_ColorOver; }
            set { m_ColorOver = value; }
        }

        public bool EnableGumball
        {
            get { return m_EnableGumball; }
            set
            {
                m_EnableGumball = value;
                // Enabled is the MouseCallback switch, so mouse handling and drawing are turned on
                // and off together.
                Enabled = value;

                if(m_EnableGumball)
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
            Point pView = e.ViewportPoint;
            Line frustum;
            bool getFrustum;
            // The line runs through the cursor pixel from the near to the far clipping plane, and
            // both the hover test and the drag use it.
            getFrustum = e.View.ActiveViewport.GetFrustumLine(pView.X, pView.Y, out frustum);

            if(!m_MouseDragging)//we are not dragging
            {
                // Passing false treats the line as infinite, so the test measures the
                // perpendicular distance from the origin to the whole cursor ray.
                Point3d closestPointOnLine = frustum.ClosestPoint(m_PlaneOnOrigin.Origin, false);
                if(closestPointOnLine.DistanceTo(m_PlaneOnOrigin.Origin) < m_WorldSpaceLength)
                {
                    // Redrawing only when the hover state changes avoids a redraw on every mouse
                    // move.
                    if(!m_MouseIsAboveTheGumball && !m_MouseDragging)
                    {
                        m_MouseIsAboveTheGumball = true;
                        e.View.Redraw();
                    }
                }
                else if(m_MouseIsAboveTheGumball && !m_MouseDragging)
                {
                    m_MouseIsAboveTheGumball = false;
                    e.View.Redraw();
                }
            }
            else//we are dragging
            {
                double p = 0;
                // Moving the origin to where the ray meets the plane keeps it on the plane; if no
                // intersection is found, the origin stays put but onDragging still fires.
                if(Intersection.LinePlane(frustum, m_PlaneOnOrigin, out p))
                {
                    Point3d pt = frustum.PointAt(p);
                    m_PlaneOnOrigin.Origin = pt;
                }

                if(onDragging != null)
                {
                    onDragging(this, null);
                }
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseDoubleClick(MouseCallbackEventArgs e)
        {
            if(e.Button != MouseButtons.Left)
            {
                return;
            }

            if(m_MouseIsAboveTheGumball)
            {
                // The pick is constrained to the plane, so the new origin lies on it; if the user
                // cancels, the origin is unchanged but onDragging is still raised.
                GetPoint gp = new GetPoint();
                gp.SetCommandPrompt(Localize.sPick_a_point_to_define_the_origin);
                gp.Constrain(m_PlaneOnOrigin, true);

                if(gp.Get() == GetResult.Point)
                {
                    m_PlaneOnOrigin.Origin = gp.Point();
                }

                if(onDragging != null)
                {
                    onDragging(this, null);
                }
            }

            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if(e.Button != MouseButtons.Left)
            {
                return;
            }

            if(m_MouseIsAboveTheGumball)
            {
                // Cancelling keeps Rhino from handling this press itself once the press has
                // started a drag.
                e.Cancel = true;
                m_MouseDragging = true;
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            // Any button release ends the drag, and onChange is raised on every release, whether
            // or not a drag was active.
            m_MouseDragging = false;

            if(onChange != null)
            {
                onChange(this, null);
            }

            base.OnMouseUp(e);
        }

        private void PostDrawObjectsFuture(Object sender, GetPointDrawEventArgs e)
        {
            Point3d orig = m_PlaneOnOrigin.Origin;
            double d = orig.DistanceTo(e.CurrentPoint);
            Point2d pointViewPort = e.Viewport.WorldToClient(e.CurrentPoint);
            Point2d pointViewPort_ = new Point2d(pointViewPort.X + 37.5, pointViewPort.Y - 15);
            e.Display.Draw2dText(string.Format("en mm: {0}",d), Color.DarkBlue, pointViewPort_, true, 12);
            double gumBallSize = 1;
            double wperp;
            if(e.Viewport.GetWorldToScreenScale(m_PlaneOnOrigin.Origin, out wperp))
            {
                if(wperp > 1.490116119385e-8)
                {
                    gumBallSize = 20.0 / wperp;
                    m_WorldSpaceLength = gumBallSize;
                    m_WorldSpaceLength /= 4.0;
                }
            }
            Circle circleBase = new Circle(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane(), gumBallSize / 5);
            circleBase.Center = e.CurrentPoint;
            e.Display.DrawPoint(m_PlaneOnOrigin.Origin, PointStyle.Simple, 3, m_ColorOver);
            Brep brp = Brep.CreateFromCylinder(new Cylinder(circleBase, gumBallSize / 60), true, true);
            DisplayMaterial dm = m_GumBallMaterialDragging;
            dm.Transparency = 0.3;
            e.Display.DrawBrepShaded(brp, dm);
            e.Display.DrawArrow(new Line(m_PlaneOnOrigin.Origin, e.CurrentPoint), Color.Aquamarine);
        }

        public void ConduitCalculateBoundingBox(Object sender, CalculateBoundingBoxEventArgs e)
        {
            BoundingBox boundingBox = e.BoundingBox;
            // Adding the origin to the scene box keeps the disc inside the region Rhino uses for
            // clipping and zoom, even when it sits far from other objects.
            boundingBox.Union(m_PlaneOnOrigin.Origin);
            e.IncludeBoundingBox(boundingBox);
        }

        public void ConduitDraw(Object sender, DrawEventArgs e)
        {
            double gumBallSize = 1;
            double wperp;
            // wperp is pixels per world unit at the origin, so 20 / wperp is the world length that
            // spans 20 pixels, which keeps the disc a constant size on screen. For example, at 4
            // pixels per unit the size is 5 units, and both the disc radius and the hover radius
            // are 3.25. The threshold skips the division when the scale is near zero, leaving the
            // size at 1.
            if(e.Viewport.GetWorldToScreenScale(m_PlaneOnOrigin.Origin, out wperp))
            {
                if(wperp > 1.490116119385e-8)
                {
                    gumBallSize = 20.0 / wperp;
                    m_WorldSpaceLength = gumBallSize * 0.65;
                }
            }

            // The disc lies on the active view's construction plane, not on m_PlaneOnOrigin, and
            // is a capped cylinder one eighth of the size thick.
            Circle circleBase = new Circle(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane(), gumBallSize * 0.65);
            circleBase.Center = m_PlaneOnOrigin.Origin;
            Cylinder cylinder = new Cylinder(circleBase, gumBallSize / 8);
            if(m_MouseIsAboveTheGumball)
            {
                Brep brpDrag = Brep.CreateFromCylinder(cylinder, true, true);

                if(brpDrag != null)
                {
                    e.Display.DrawBrepShaded(brpDrag, m_GumBallMaterialNormal);
                }
            }
            else
            {
                Brep brpNormal = Brep.CreateFromCylinder(cylinder, true, true);

                if(brpNormal != null)
                {
                    e.Display.DrawBrepShaded(brpNormal, m_GumBallMaterialOver);
                }
            }
        }
    }
}
