/*
 * Provides a disk-shaped handle at a plane's origin that moves that origin within the plane.
 * Hovering within a scaled distance of the origin latches ActiveState, which switches the disk to
 * the hover material. Dragging intersects the pick line with the plane, while a left click on the
 * hovered disk instead prompts for an exact point constrained to the plane. Each origin change
 * raises OriginChanged. The disk size computed in OnDrawOverlay also shrinks SizeOf60Pixels, which
 * is the radius the hover test uses afterwards.
 */
using System;
using System.Linq;
using Rhino.Geometry;
using Rhino;
using Rhino.Display;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Drawing;
using Rhino.UI;
using System.Windows.Forms;


namespace ClayTools
{
    public class PlaneHandle : PointPickTool2
    {
        /// <summary>
        /// Materials for the disk, chosen by ActiveState when drawing.
        /// </summary>
        protected DisplayMaterial idleMaterial;
        protected DisplayMaterial hoverMaterial;

        public event EventHandler OriginChanged;

        #region UTILITIES CONSTRUCTORS
        public PlaneHandle(Plane plane)
        {
            hoverMaterial = new DisplayMaterial(GumballColors.HoverColor); 
            idleMaterial = new DisplayMaterial(GumballColors.IdleColor);
            WorkPlane = plane;
            previewBitmap = new DisplayBitmap(AppResources.TOOLTIP_GUMBALL);
        }
        #endregion UTILITIES CONSTRUCTORS

        public double OriginDistance
        {
            get
            {
                Point3d center = WorkPlane.Origin;
                return center.DistanceTo(WorkPlane.Origin);
            }
        }

        /// <summary>
        /// Plane of Construction
        /// </summary>
        public Plane HandlePlane
        {
            get { return WorkPlane; }
            set { WorkPlane = value; }
        }

        #region GRIPS INTERFACE METHODS
        protected override void OnPointRejected()
        {

            // Measures from the origin to the nearest point on the unbounded pick line.
            Point3d pointOnAxis = PickLine.ClosestPoint(WorkPlane.Origin,false);

            ToggleLatch(pointOnAxis.DistanceTo(WorkPlane.Origin) < SizeOf60Pixels,out NeedsRedraw,ref ActiveState);
        }


        protected override void OnPointPicked()
        {
            double t;

            // The parameter t where the pick line crosses the plane gives the new origin, so
            // dragging keeps the origin in the plane.
            Rhino.Geometry.Intersect.Intersection.LinePlane(PickLine, WorkPlane, out t);

            Point3d newPosition = PickLine.PointAt(t);
            WorkPlane.Origin = newPosition;


            if (this.OriginChanged != null) OriginChanged(this, null);

        }


        #endregion

        internal override void OnMouseUp(object sender, MouseCallbackEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (ActiveState)
                {

                    // Prompts for a point constrained to the plane; if no point is returned, the
                    // origin stays put but OriginChanged is still raised.
                    GetPoint gp = new GetPoint();
                    gp.SetCommandPrompt(LocalizationGlobal.Localization.Localize.sPick_a_point_to_define_the_origin);
                    bool rc = gp.Constrain(WorkPlane, true);
                    if (gp.Get() == GetResult.Point)
                        WorkPlane.Origin = gp.Point();

                    if (this.OriginChanged != null) OriginChanged(this, null);
                }
            }

        }


        protected override void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            
            // Extends the scene box with the origin so the viewport's bounds include the handle.
            BoundingBox bbx = e.BoundingBox;
            bbx.Union(WorkPlane.Origin);
            e.IncludeBoundingBox(bbx);
        }



        protected override void OnDrawOverlay(object sender, DrawEventArgs e)
        {
            double scaleFactorZoom = 1.0;
            // When the scale updates, the disk is sized from the 60-pixel size and the hit radius
            // becomes 65% of it; e.g. 10 gives a hit radius and disk radius of 6.5 and a height of
            // 1.25. Otherwise the factor stays 1.0.
            if (TryUpdateScale(e))
            {
                scaleFactorZoom = SizeOf60Pixels;
                SizeOf60Pixels = scaleFactorZoom * 0.65;
            }
     
            
            // The disk lies in the active viewport's construction plane rather than in WorkPlane,
            // and is then moved to the handle origin.
            Circle cir = new Circle(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane(), scaleFactorZoom * 0.65 );
            cir.Center = WorkPlane.Origin;
            // A capped cylinder one eighth of the factor high forms a flat disk; if creation
            // returns null, nothing is drawn.
            Brep pipe = Brep.CreateFromCylinder(new Cylinder(cir, scaleFactorZoom/8), true, true);

            if (null != pipe)
                e.Display.DrawBrepShaded(pipe, ActiveState ? hoverMaterial : idleMaterial);


        }
    }
}
