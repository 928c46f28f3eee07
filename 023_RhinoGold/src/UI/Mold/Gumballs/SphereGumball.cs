/*
 * Viewport widget for picking a direction: it draws a line from the plane origin to a small handle
 * sphere, and a left-button drag on that handle turns the unit Vector. Enabling it hooks three
 * DisplayPipeline events, and PostDrawObjects rebuilds every piece of geometry from the current
 * view scale on each frame. The mouse handlers hit-test against the handle sphere built there.
 * While dragging, ArrowDragged fires on each move; on release, Dragged and then MoveStop fire. In
 * the box-based form the line length comes from the box instead of the screen, and no large sphere
 * is drawn.
 */
namespace RhinoGold.UI.Mold.Gumballs
{
    using Rhino;
    using Rhino.Display;
    using Rhino.Geometry;
    using Rhino.Geometry.Intersect;
    using Rhino.UI;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class SphereGumball : MouseCallback
    {

        /// <summary>
        /// Large sphere around the origin, rebuilt each frame only when not box-based; it stays
        /// null in box-based mode, so nothing is shaded there.
        /// </summary>
        private Brep ArrowBrep;
        /// <summary>
        /// Pickable handle at the line's end, with a tenth of the large sphere's radius.
        /// </summary>
        private Sphere ArrowShperere;
        /// <summary>
        /// True while the cursor ray hits the handle; a left press starts a drag only when this is
        /// set.
        /// </summary>
        private bool m_hilite;
        private bool m_mouse_down;

        private readonly DisplayMaterial regular_dm;
        private readonly DisplayMaterial hilited_dm;

        private Line ArrowLine;
        private double m_size;
        private bool boxBased;
        /// <summary>
        /// Scratch plane used during a drag, through the handle center and facing along the view
        /// ray.
        /// </summary>
        private Plane m_plane;

        private Vector3d m_vector;
        private BoundingBox box;

        /// <summary>
        /// Half the box diagonal; a box from (0,0,0) to (2,2,2) has center (1,1,1), giving sqrt(3),
        /// about 1.732.
        /// </summary>
        double max_dist_center;

        /// <summary>
        /// Material for the large sphere; of the two constructors, only the point one assigns it.
        /// </summary>
        public DisplayMaterial DisplayMaterial;
        /// <summary>
        /// Bounding box of the handle, refreshed on every frame whose view scale is usable.
        /// </summary>
        public BoundingBox BoundingBoxHandle;

        private double m_scale_factor;
        private Plane m_gumball_plane;

        /// <summary>
        /// Creates SphereGumball for selection
        /// </summary>
        /// <param name="location">Point3d</param>
        public SphereGumball(Point3d location)
        {
            var pln = Plane.WorldXY;
            pln.Origin = location;
            Plane = pln;

            this.ScaleFactor = 1;

            this.boxBased = false;


            DisplayMaterial = new DisplayMaterial(Color.Purple);
            regular_dm = new DisplayMaterial(Color.Purple);
            hilited_dm = new DisplayMaterial(Color.Yellow);
            Vector = Plane.Normal;

        }

        /// <summary>
        /// Box-based form: the handle sits at Vector times half the box diagonal, independent of
        /// zoom.
        /// </summary>
        public SphereGumball(Point3d location, BoundingBox box)
        {
            var pln = Plane.WorldXY;
            pln.Origin = location;
            this.Plane = pln;

            this.ScaleFactor = 1;

            this.boxBased = true;

            GumballBox = box;
            DistMaxCenter();



            regular_dm = new DisplayMaterial(Color.Purple);
            hilited_dm = new DisplayMaterial(Color.Yellow);
            Vector = Plane.Normal;
            

        }

        public double ScaleFactor
        {
            get { return m_scale_factor; }
            set { m_scale_factor = value; }
        }

        /// <summary>
        /// Gets or sets the coordinate plane.
        /// 
        /// The origin of this plane is the "center" of the gumball.  
        /// Changing the origin point will change the "center" of the 
        /// gumball and update all related geometry.
        /// </summary>
        public Plane Plane
        {
            get { return m_gumball_plane; }
            set { m_gumball_plane = value; }
        }

        /// <summary>
        /// Hides the base property so that switching on also subscribes the draw and bounding-box
        /// handlers and switching off removes them; setting true twice subscribes them twice.
        /// </summary>
        public new bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                if (Enabled)
                {
                    DisplayPipeline.CalculateBoundingBox += displayPipeline_CalculateBoundingBox;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents += displayPipeline_CalculateBoundingBoxZoomExtents;
                    DisplayPipeline.PostDrawObjects += displayPipeline_PostDrawObjects;
                }
                else
                {
                    DisplayPipeline.CalculateBoundingBox -= displayPipeline_CalculateBoundingBox;
                    DisplayPipeline.CalculateBoundingBoxZoomExtents -= displayPipeline_CalculateBoundingBoxZoomExtents;
                    DisplayPipeline.PostDrawObjects -= displayPipeline_PostDrawObjects;

                }
            }
        }

        /// <summary>
        /// Normalized vector indicating the direction from one point of the "Plane" to another
        /// </summary>
        public Vector3d Vector
        {
            get { return m_vector; }
            set { m_vector = value; }
        }

        /// <summary>
        /// The setter recomputes max_dist_center so the box-based line length follows the new box.
        /// </summary>
        public BoundingBox GumballBox
        {
            get { return box; }
            set
            {
                box = value;
                DistMaxCenter();
            }


        }

        internal event EventHandler<SphereGumballEventArgs> Dragged;
        internal event EventHandler<SphereGumballEventArgs> ArrowDragged;
        internal event EventHandler<GumballArgs> MoveStop;

        /// <summary>
        /// Raises the MouseDown event.
        /// </summary>
        /// <param name="e">
        /// Callback information.
        /// </param>
        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            // Cancelling keeps Rhino from also acting on the click that grabs the handle.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (m_hilite)
                {
                    e.Cancel = true;
                    m_mouse_down = true;
                }
            }

            base.OnMouseDown(e);

        }

        /// <summary>
        /// Raises the MouseUp event.
        /// </summary>
        /// <param name="e">
        /// Callback information.
        /// </param>
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Only a release that ends a drag is consumed, and Dragged carries the final
                // Vector.
                if (m_mouse_down)
                {
                    e.Cancel = true;

                    m_mouse_down = false;
                    if (Dragged != null)
                    {
                        Dragged(this, new SphereGumballEventArgs(Vector));

                    }
                    MoveStop?.Invoke(this, new GumballArgs());
                }
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Called whenever the user moves the mouse over a Rhino viewport.
        /// While dragging, the direction vector follows the mouse; otherwise
        /// the arrow sphere is hilighted when the mouse is over it.
        /// </summary>
        /// <param name="e">
        /// Mouse event parameters.
        /// </param>
        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            // Ray through the cursor pixel, used both to steer a drag and for the hover test.
            Line mouse_dir_line = e.View.ActiveViewport.ClientToWorld(e.ViewportPoint);
            if (m_mouse_down)
            {
                // The plane passes through the handle center perpendicular to the ray, so the hit
                // lies at the handle's depth; with the origin at (0,0,0) and a hit at (0,3,4),
                // Vector becomes (0,0.6,0.8).
                m_plane = new Plane(ArrowShperere.Center, new Vector3d(mouse_dir_line.To - mouse_dir_line.From));
                double Rot;
                Intersection.LinePlane(mouse_dir_line, m_plane, out Rot);
                Vector3d Vector = mouse_dir_line.PointAt(Rot) - this.Plane.Origin;
                Vector.Unitize();
                this.Vector = Vector;

                // Redraws so the line and handle follow the cursor before listeners are told.
                RhinoDoc.ActiveDoc.Views.Redraw();

                if (ArrowDragged != null)
                {

                    ArrowDragged(this, new SphereGumballEventArgs(Vector));
                }


            }
            else
            {
                Point3d p1, p2;

                // Highlight changes only on entering or leaving the handle, so a redraw happens
                // only on those transitions.
                var hit = Intersection.LineSphere(mouse_dir_line, ArrowShperere, out p1, out p2);
                if (hit != LineSphereIntersection.None)
                {
                    if (!m_hilite)
                    {
                        m_hilite = true;
                        RhinoDoc.ActiveDoc.Views.Redraw();
                    }
                }
                else
                {
                    if (m_hilite)
                    {
                        m_hilite = false;
                        RhinoDoc.ActiveDoc.Views.Redraw();
                    }
                }
            }
            base.OnMouseMove(e);
        }

  

        /// <summary>
        /// Helper method to propely scale the gumball to the right size for
        /// screen space (pixels).
        /// </summary>
        private double ScaleScreenSpaceToWorld()
        {
            // Pixels per world unit at the plane origin in the active view; dividing a pixel size
            // by it gives world units.
            double onscreen_pixels;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetWorldToScreenScale(Plane.Origin, out onscreen_pixels);
            return onscreen_pixels;
        }

        /// <summary>
        /// Helper method to get the distance from center of 
        /// box to the maximun vertex point
        /// </summary>
        private void DistMaxCenter()
        {
            max_dist_center = box.Center.DistanceTo(box.Max);
        }

        /// <summary>
        /// Both bounding-box handlers add the same geometry, so zoom extents and view clipping take
        /// in the gumball.
        /// </summary>
        void displayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (ArrowShperere.IsValid)
            {
                e.IncludeBoundingBox(ArrowShperere.BoundingBox);

            }
            if (ArrowBrep != null)
            {
                e.IncludeBoundingBox(ArrowBrep.GetBoundingBox(false));
            }
        }

        void displayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (ArrowShperere.IsValid)
            {
                e.IncludeBoundingBox(ArrowShperere.BoundingBox);

            }
            if (ArrowBrep != null)
            {
                e.IncludeBoundingBox(ArrowBrep.GetBoundingBox(false));
            }
        }

        void displayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            double factor = this.ScaleScreenSpaceToWorld();
            // With a zero or tiny scale, the geometry from the previous frame is redrawn
            // unchanged.
            if (factor > 1.490116119385e-08)
            {

                // size of sphere
                m_size = 50.0 / factor;
                // At 10 pixels per unit, m_size is 5, the radius is 10*ScaleFactor, the
                // screen-based line is 12.5*ScaleFactor long, and the handle radius is
                // 1*ScaleFactor.
                double radius = (m_size) * 2 * ScaleFactor;

                // Brep of the sphere
                if (!boxBased)
                    ArrowBrep = new Sphere(Plane, radius).ToBrep();

                // line par of gumball
                ArrowLine = new Line(Plane.Origin, boxBased ? Vector * max_dist_center : Vector * (m_size * 2.5 * ScaleFactor));


                // sphere arrow
                ArrowShperere = new Sphere(ArrowLine.To, radius*0.1);

                BoundingBoxHandle = ArrowShperere.BoundingBox;
                
            }
            if (ArrowBrep != null) // draw sphere 
                e.Display.DrawBrepShaded(ArrowBrep, DisplayMaterial);

            if (ArrowLine.IsValid)
            {
                 e.Display.DrawLine(ArrowLine, System.Drawing.Color.Purple, 2);                
            }

            if (ArrowShperere.IsValid)
            {
                // The handle turns yellow while m_hilite is set.
                e.Display.DrawBrepShaded(ArrowShperere.ToBrep(), m_hilite ? hilited_dm : regular_dm);
            }

        }
    }
}
