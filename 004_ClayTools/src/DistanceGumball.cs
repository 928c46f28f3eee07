/*
 * Provides an on-screen two-way arrow handle for dragging a point along a fixed axis from a base
 * point, and reports the signed distance it moved. Hovering near either arrow tip latches the
 * handle active. A left-button hover then builds a drag line through the tips and records where
 * the cursor meets a screen-facing plane through the base point. Each picked point moves the
 * anchor by the cursor's shift along that line, recomputes the signed distance and raises
 * PointPicked. A mouse down while dragging stores the direction, ends the drag and raises the
 * distance-changed event; setting Distance places the anchor directly.
 */
using System;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using ClayTools;

namespace ClayTools
{
    public class DistanceGumball : DistanceTool
    {
        /// <summary>
        /// Translation by the unit move direction, not by the full distance, set on mouse down at
        /// the end of a drag.
        /// </summary>
        public Transform DragTransform;
        /// <summary>
        /// Tip points one 60-pixel screen length either side of the anchor along the axis,
        /// refreshed in OnDrawOverlay; they drive the hover hit test and span the drag line.
        /// </summary>
        Point3d forwardTip;
        Point3d backwardTip;
        Point3d basePoint;
        /// <summary>
        /// Cursor positions are projected onto this line through the two tips, which keeps a drag
        /// on the axis.
        /// </summary>
        Line dragLine;
        Vector3d moveDirection;
        Point3d dragPoint;
        Vector3d axis;
        Point3d movedPoint;
        double distance;
        /// <summary>
        /// Distance of the anchor from the base point, negative when the anchor lies against the
        /// axis direction.
        /// </summary>
        double signedDistance;
        Point3d previousPoint;
        /// <summary>
        /// Cursor position on the drag line at the previous step; each pick moves by the difference
        /// from it, so the anchor keeps its offset from the cursor.
        /// </summary>
        Point3d dragStart;
        public event EventHandler PointPicked;

        public DistanceGumball(Point3d origin, Vector3d direction)
        {
            this.anchorPoint = origin;
            this.axis = direction;
            // The axis is unitized once here, so a Distance of 5 moves the anchor exactly 5 model
            // units.
            this.axis.Unitize();
            this.basePoint = origin;
            base.WorkPlane = Rhino.Geometry.Plane.WorldXY;
            base.WorkPlane.Origin = origin;
            base.previewBitmap = new Rhino.Display.DisplayBitmap(AppResources.TOOLTIP_GUMBALL);
        }

        public override double Distance
        {
            get
            {
                return this.distance;
            }
            set
            {
                this.distance = value;
                // Placement is always measured from basePoint, not from the current anchor:
                // setting 2 and then 3 leaves the anchor 3 units from the base, and a negative
                // value moves it against the axis.
                this.movedPoint = new Rhino.Geometry.Point3d(this.basePoint);
                this.movedPoint.Transform(Rhino.Geometry.Transform.Translation(this.axis * value));
                this.dragPoint = this.movedPoint;
                this.anchorPoint = this.movedPoint;
            }
        }

        public Point3d CurrentPoint
        {
            get { return anchorPoint; }
        }

        public void SetOrigin(Point3d origin)
        {
            this.dragPoint = origin;
            // An unset origin still replaces dragPoint but leaves the work plane where it was.
            if (origin != Rhino.Geometry.Point3d.Unset)
                this.WorkPlane.Origin = origin;
            base.CanPick();
        }
        internal override void OnMouseHover(object sender, Rhino.UI.MouseCallbackEventArgs e)
        {
            if (this.ActiveState)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    this.dragLine = new Rhino.Geometry.Line(this.backwardTip, this.forwardTip);
                    this.dragPoint = new Rhino.Geometry.Point3d(this.anchorPoint);
                    // The plane passes through the base point and faces along the current pick
                    // ray, so the cursor ray meets it at a well-defined point during the drag.
                    this.WorkPlane = new Rhino.Geometry.Plane(this.basePoint, this.PickLine.Direction);
                    // Cancelling keeps the view from handling the click, and isActive marks the
                    // drag as started for OnMouseDown.
                    e.Cancel = true;
                    this.isActive = true;

                    double lineParameter;

                    Rhino.Geometry.Intersect.Intersection.LinePlane(base.PickLine, base.WorkPlane, out lineParameter);
                    Point3d m = base.PickLine.PointAt(lineParameter);
                    // Passing false projects onto the unbounded line, so the cursor may run past
                    // the arrow tips.
                    this.dragStart = this.dragLine.ClosestPoint(m, false);
                }
            }
        }
        internal override void OnMouseDown(object sender, Rhino.UI.MouseCallbackEventArgs e)
        {
            if (this.isActive)
            {
                this.dragPoint = this.anchorPoint;
                this.moveDirection = this.dragPoint - this.basePoint;
                this.moveDirection.Unitize();

                // Both vectors are unit length, so their components cancel only when they point
                // opposite ways. For example, axis (0,0,1) with the anchor 3 below the base gives
                // (0,0,-1) and a signedDistance of -3. When the anchor equals the base,
                // moveDirection stays zero, the test fails and the distance is 0.
                bool oppositeX = Math.Abs(this.axis.X + this.moveDirection.X) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                bool oppositeY = Math.Abs(this.axis.Y + this.moveDirection.Y) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                bool oppositeZ = Math.Abs(this.axis.Z + this.moveDirection.Z) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                if (oppositeX && oppositeY && oppositeZ)
                {
                    this.signedDistance = -this.dragPoint.DistanceTo(this.basePoint);
                }
                else
                {
                    this.signedDistance = this.dragPoint.DistanceTo(this.basePoint);
                }

                this.distance = this.signedDistance;
                this.DragTransform = Transform.Translation(this.moveDirection);
                this.isActive = false;
                base.RaiseDistanceChanged(this, null);
            }
        }
        protected override void OnPointRejected()
        {
            // The pick ray's closest point to the forward tip is checked against both tips using
            // one 60-pixel length; being near either tip latches the handle active, otherwise it
            // is released.
            Point3d curvePt = this.PickLine.ClosestPoint(this.forwardTip, false);
                if (curvePt.DistanceTo(this.forwardTip) < SizeOf60Pixels || curvePt.DistanceTo(this.backwardTip) < SizeOf60Pixels)
                base.ToggleLatch(true, out this.NeedsRedraw, ref this.ActiveState);
            else
                base.ToggleLatch(false, out this.NeedsRedraw, ref this.ActiveState);

        }
        protected override void OnPointPicked()
        {

            if (this.WorkPlane != Rhino.Geometry.Plane.Unset)
            {

                double lineParameter;

                bool success = Rhino.Geometry.Intersect.Intersection.LinePlane(base.PickLine, base.WorkPlane, out lineParameter);
                Point3d m = base.PickLine.PointAt(lineParameter);
                // Only the cursor's movement along the drag line since dragStart is applied, and
                // dragStart moves with it, so picks accumulate without jumps: a cursor shift of 2
                // along the axis moves the anchor by 2.
                Transform xform = Transform.Translation(this.dragLine.ClosestPoint(m, false) - this.dragStart);
                this.anchorPoint.Transform(xform);
                this.dragStart.Transform(xform);
                this.dragPoint = this.anchorPoint;
                this.moveDirection = this.dragPoint - this.basePoint;
                bool x = this.moveDirection.Unitize();

                // Same opposite-direction sign rule as in OnMouseDown.
                bool oppositeX = Math.Abs(this.axis.X + this.moveDirection.X) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                bool oppositeY = Math.Abs(this.axis.Y + this.moveDirection.Y) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                bool oppositeZ = Math.Abs(this.axis.Z + this.moveDirection.Z) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                if (oppositeX && oppositeY && oppositeZ)
                {
                    this.signedDistance = -this.dragPoint.DistanceTo(this.basePoint);
                }
                else
                {
                    this.signedDistance = this.dragPoint.DistanceTo(this.basePoint);
                }

                this.distance = this.signedDistance;

                this.NeedsRedraw = true;
                // Listeners are notified after distance is updated, so reading Distance in a
                // handler gives the new value.
                if (this.PointPicked != null)
                    this.PointPicked(this, null);
            }
        }

        protected override void UpdatePreview()
        {
            this.PopupWindow = new DistanceInputDialog(Distance, 100, true);
        }
        protected override void OnDrawOverlay(object sender, Rhino.Display.DrawEventArgs e)
        {

            // Falls back to one model unit when the screen scale can't be updated; the tips then
            // keep their previous positions.
            double divisionLength = 1;

            if (base.TryUpdateScreenScale(e))
            {
                Vector3d unit_t = this.axis;
                unit_t.Unitize();
                divisionLength = SizeOf60Pixels;
                this.forwardTip = this.anchorPoint + (unit_t * divisionLength);
                this.backwardTip = this.anchorPoint - (unit_t * divisionLength);
            }

            e.Display.DrawPoint(this.anchorPoint, Options.BaseColor);


            if (this.basePoint != Rhino.Geometry.Point3d.Unset)
            {
                e.Display.DrawPoint(this.basePoint, Options.BaseColor);
                e.Display.DrawDottedLine(new Rhino.Geometry.Line(this.anchorPoint, this.basePoint), Options.BaseColor);
            }
            Vector3d u = this.axis;
            u.Unitize();
            // This Line overload takes a start point and a vector, so the two arrows point both
            // ways along the axis from the anchor, coloured by the latch state.
            e.Display.DrawArrow(new Line(this.anchorPoint, u * divisionLength), this.ActiveState ? Options.ActiveColor : Options.InactiveColor, 20, 2);
            e.Display.DrawArrow(new Line(this.anchorPoint, -u * divisionLength), this.ActiveState ? Options.ActiveColor : Options.InactiveColor, 20, 2);

        }
        protected override void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            // Adding the anchor keeps the handle inside the view's bounding box, so it is not
            // clipped.
            e.BoundingBox.Union(this.anchorPoint);
        }
    }
}
