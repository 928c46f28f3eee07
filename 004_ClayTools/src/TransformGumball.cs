/*
 * Implements a plane-moving gumball on top of TransformGizmo, plus a small abstract point-pick
 * base class. PlaneGumball2 keeps two planes: the live WorkPlane and startPlane, the reference
 * from which GetTransform and TransformAlongAxis report a plane-to-plane transform. Hover and pick
 * handlers turn the view's pick line into a target point, either on a plane or on an axis line,
 * and move the work plane's origin there. OnMouseHover must run before OnPointPicked, because it
 * records the grab offset and grab distance that the pick step subtracts. Once a move is applied,
 * startPlane is reset to the work plane so that each later transform is incremental.
 */
using System;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.Commands;
using Rhino.Input;
using Rhino.UI;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.Geometry.Intersect;

namespace ClayTools
{
    /// <summary>
    /// Gumball whose drag handlers move a work plane, reporting changes through the base class's
    /// events.
    /// </summary>
    class PlaneGumball2:TransformGizmo
    {
        /// <summary>
        /// End of the normal arrow, at origin + Direction * Scale; CanPick recomputes it.
        /// </summary>
        private Point3d normalTip;
        /// <summary>
        /// Distance from the work-plane origin to the grabbed point on the axis curve, set in
        /// OnMouseHover. OnPointPicked backs the new point off by this much so the origin does not
        /// jump to the cursor: grabbing 3 units out and dragging to 5 moves the origin to 2.
        /// </summary>
        private double grabDistance;
        /// <summary>
        /// Reference plane for GetTransform, GetAxisDistance and TransformAlongAxis; reset whenever
        /// a move is committed.
        /// </summary>
        private Plane startPlane;
        /// <summary>
        /// Stays Unset until PickAxis fills it in OnMouseHover; subtracted from the plane-hit point
        /// in OnPointPicked.
        /// </summary>
        private Vector3d pickOffset = Vector3d.Unset;
        public PlaneGumball2(Plane plane, bool enabled = true):
            base(plane, enabled)
        {
            this.startPlane = plane;
            this.Direction = plane.Normal;
            this.GumballMode = DisplayMode2.Expanded;
            // Runs after GumballMode is set, so the mesh is built with the expanded mode already
            // in place.
            this.BuildCylinderMesh();
        }
        /// <summary>
        /// Refreshes normalTip as a side effect and always allows picking; OnDrawOverlay also calls
        /// it so the arrow follows the plane.
        /// </summary>
        protected override bool CanPick()
        {
            this.normalTip = this.WorkPlane.Origin;
            this.normalTip.Transform(Transform.Translation(this.Direction * this.Scale));
            return true;
        }
        public override bool IsPointPicked
        {
            get
            {
                // A picked Z axis counts as a pick even when the base class would say otherwise.
                if (this.ZAxisPicked)
                {
                    return true;
                }
                return base.IsPointPicked;
            }
        }
        /// <summary>
        /// When the ray is clear, finds which of the four axis lines lies nearest the pick line and
        /// marks at most one of them hovered, and only if it is within SizeOf60Pixels.
        /// </summary>
        protected override void OnPointRejected()
        {
            if (base.IsRayClear(PickLine.From, PickLine.UnitTangent))
            {
                LineCurve firstLine;
                LineCurve secondLine;
                LineCurve thirdLine;
                LineCurve fourthLine;
                this.GetAxisLines(out firstLine, out secondLine, out thirdLine, out fourthLine);
                double firstDistance = firstLine.Line.MinimumDistanceTo(this.PickLine);
                double secondDistance = secondLine.Line.MinimumDistanceTo(this.PickLine);
                double thirdDistance = thirdLine.Line.MinimumDistanceTo(this.PickLine);
                double fourthDistance = fourthLine.Line.MinimumDistanceTo(this.PickLine);
                double closestDistance;
                AxisHit hit = this.GetClosestAxis(firstDistance, secondDistance, thirdDistance, fourthDistance, out closestDistance);
                // All hover and active flags are cleared first, so moving away from every axis
                // leaves nothing highlighted.
                this.YAxisHovered = this.ZAxisHovered = this.XYPlaneHovered = this.XAxisHovered = this.XAxisActive = this.YAxisActive = this.ZAxisActive = false;
                if (closestDistance <= this.SizeOf60Pixels)
                {
                    this.NeedsRedraw = true;
                    switch (hit)
                    {
                        case TransformGizmo.AxisHit.FirstHit:
                            this.YAxisHovered = true;
                            break;
                        case TransformGizmo.AxisHit.SecondHit:
                            this.ZAxisHovered = true;
                            break;
                        case TransformGizmo.AxisHit.ThirdHit:
                            this.XYPlaneHovered = true;
                            break;
                        // The fourth line, or any other result, leaves every flag cleared.
                        default:return;
                    }
                }
            }
        }
        /// <summary>
        /// Works out the dragged-to point in one of two ways, then either moves the origin directly
        /// (when locked) or through ApplyMove.
        /// </summary>
        protected override void OnPointPicked()
        {
            Point3d pickedPoint;
            // Plane drag: the pick line is intersected with one of three planes, chosen by the
            // press and lock state in this order of priority.
            if(this.XZPlaneHovered)
            {
                double lineParameter;
                if (this.IsPressed)
                {
                    Rhino.Geometry.Intersect.Intersection.LinePlane(this.PickLine, this.XYPlane, out lineParameter);
                }
                else if (this.IsPlaneLocked)
                {
                    Rhino.Geometry.Intersect.Intersection.LinePlane(this.PickLine, this.YZPlane, out lineParameter);
                }
                else if (this.IsAxisLocked)
                {
                    Rhino.Geometry.Intersect.Intersection.LinePlane(this.PickLine, this.XZPlane, out lineParameter);
                }
                else
                {
                    return;
                }
                pickedPoint = this.PickLine.PointAt(lineParameter);
                // Removes the offset recorded at grab time, so the handle keeps its place relative
                // to the cursor.
                pickedPoint.Transform(Transform.Translation(-pickOffset));
            }
            else
            {
                Vector3d axis;
                // Axis drag: the active or hovered flag chooses which work-plane axis the point
                // slides along.
                if (this.XYPlaneActive)
                    axis = this.WorkPlane.XAxis;
                else if (this.YZPlaneActive)
                    axis = this.WorkPlane.YAxis;
                else if (this.YZPlaneHovered)
                    axis = this.WorkPlane.ZAxis;
                else
                    return;
                Point3d axisStart = this.WorkPlane.Origin;
                Point3d axisEnd = this.WorkPlane.Origin;
                // Builds a segment of 10 * Scale on each side of the origin; with Scale 2 it runs
                // from -20 to +20 along the axis.
                axisStart.Transform(Transform.Translation(axis * this.Scale * 10));
                axisEnd.Transform(Transform.Translation(axis * -this.Scale * 10));
                Point3d linePoint;
                bool found = new LineCurve(axisStart, axisEnd).ClosestPoints(new LineCurve(this.PickLine), out pickedPoint, out linePoint);
                pickedPoint.Transform(Transform.Translation(axis * -this.grabDistance));
            }
            // Measured against startPlane before the locked branch replaces it.
            this.TotalOffset = pickedPoint - this.startPlane.Origin;
            if(this.IsLocked)
            {
                this.startPlane = this.WorkPlane;
                this.MoveOrigin(pickedPoint, true);
            }
            else
                this.ApplyMove(pickedPoint);
        }
        internal override void OnMouseHover(object sender, Rhino.UI.MouseCallbackEventArgs e)
        {
            // Acts only on a left-button press over the gumball.
            if (!this.IsHovered)
                return;
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;
            // Cleared first, so that only what PickAxis leaves in this flag chooses between the
            // plane branch and the axis branch below.
            this.XZPlaneHovered = false;
            Curve curve;
            this.PickAxis(e, out curve, out this.pickOffset);
            Line frustumLine;
            Point viewportPoint = e.ViewportPoint;
            e.View.ActiveViewport.GetFrustumLine(viewportPoint.X, viewportPoint.Y, out frustumLine);
            if (!this.XZPlaneHovered)
            {
                Point3d curvePoint;
                Point3d linePoint;
                curve.ClosestPoints(new LineCurve(frustumLine), out curvePoint, out linePoint);
                // Axis grab: stores how far out along the axis the cursor caught it.
                this.grabDistance = this.WorkPlane.Origin.DistanceTo(curvePoint);
            }
            else
                this.startPlane = this.WorkPlane;
        }
        /// <summary>
        /// Yields the identity right after startPlane has been reset to the work plane.
        /// </summary>
        public override Transform GetTransform()
        {
            return Transform.PlaneToPlane(this.startPlane, this.WorkPlane);
        }
        /// <summary>
        /// Returns the full length of the origin's movement since startPlane, signed by its dot
        /// product with the chosen start axis. An offset of (3,4,0) against an X axis of (1,0,0)
        /// gives dot 3 and returns 5, not 3. For other kinds dot stays 1, so the result is
        /// positive; a dot of exactly 0 gives a negative length.
        /// </summary>
        public double GetAxisDistance(PlaneGumball.HandleKind kind, out Vector3d offset)
        {
            offset = this.WorkPlane.Origin - this.startPlane.Origin;
            double dot = 1;
            switch(kind)
            {
                case PlaneGumball.HandleKind.XAxisPoint:
                    dot = (this.startPlane.XAxis.X * offset.X + this.startPlane.XAxis.Y * offset.Y + this.startPlane.XAxis.Z * offset.Z);
                    break;
                case PlaneGumball.HandleKind.YAxisPoint:
                    dot = (this.startPlane.YAxis.X * offset.X + this.startPlane.YAxis.Y * offset.Y + this.startPlane.YAxis.Z * offset.Z);
                    break;
                case PlaneGumball.HandleKind.ZAxisPoint:
                    dot = (this.startPlane.ZAxis.X * offset.X + this.startPlane.ZAxis.Y * offset.Y + this.startPlane.ZAxis.Z * offset.Z);
                    break;
            }
            if (dot > 0)
                return offset.Length;
            return -1 * offset.Length;
        }
        /// <summary>
        /// Makes the current pose the new reference, so the next GetTransform starts from identity.
        /// </summary>
        public void CommitPlane()
        {
            this.startPlane = this.WorkPlane;
        }
        /// <summary>
        /// For axis kinds, moves the work plane by distance along its own unitized axis; distance
        /// 2.5 on X moves it 2.5 units along its X axis. For any other kind it moves by offset and
        /// ignores distance. startPlane is not updated here, so the returned transform grows with
        /// each call until CommitPlane.
        /// </summary>
        public Transform TransformAlongAxis(Vector3d offset, double distance, PlaneGumball.HandleKind kind)
        {
            Vector3d move;
            switch (kind)
            {
                case PlaneGumball.HandleKind.XAxisPoint:
                    move = this.WorkPlane.XAxis;
                    move.Unitize();
                    move.X = move.X * distance;
                    move.Y = move.Y * distance;
                    move.Z = move.Z * distance;
                    break;
                case PlaneGumball.HandleKind.YAxisPoint:
                    move = this.WorkPlane.YAxis;
                    move.Unitize();
                    move.X = move.X * distance;
                    move.Y = move.Y * distance;
                    move.Z = move.Z * distance;
                    break;
                case PlaneGumball.HandleKind.ZAxisPoint:
                    move = this.WorkPlane.ZAxis;
                    move.Unitize();
                    move.X = move.X * distance;
                    move.Y = move.Y * distance;
                    move.Z = move.Z * distance;
                    break;
                default:
                    move = offset;
                    break;
            }
            this.WorkPlane.Transform(Transform.Translation(move));
            return Transform.PlaneToPlane(this.startPlane, this.WorkPlane);
        }
        protected override void OnDrawOverlay(object sender, Rhino.Display.DrawEventArgs e)
        {
            base.OnDrawOverlay(sender, e);
            // Recomputes normalTip so the arrow is drawn at the plane's current position.
            this.CanPick();
            this.DrawGizmo(ref e);
            Line xLine;
            Line yLine;
            Line zLine;
            // Draws the normal arrow only while Direction is set, highlighted when XAxisHovered.
            if (this.Direction != Vector3d.Unset)
            {
                if (this.XAxisHovered)
                {
                    e.Display.DrawLine(new Line(this.WorkPlane.Origin, this.normalTip), GumballColors.HighlightColor, 3);
                    e.Display.DrawArrow(new Line(this.WorkPlane.Origin, this.normalTip), GumballColors.HighlightColor, 20, 1);
                }
                else if (this.WorkPlane.Origin != this.normalTip)
                {
                    Line normalLine = new Line(this.WorkPlane.Origin, this.normalTip);
                    if (normalLine != Line.Unset)
                    {
                        e.Display.DrawLine(normalLine, GumballColors.NormalColor, 3);
                        e.Display.DrawArrow(normalLine, GumballColors.NormalColor, 20, 1);
                    }
                }
            }
            // Each handle's highlight follows the flag OnPointRejected sets for it: the first line
            // uses YAxisHovered, the second ZAxisHovered, the third XYPlaneHovered.
            xLine = new Line(this.WorkPlane.Origin, this.XHandle);
            e.Display.DrawLine(xLine, this.YAxisHovered ? GumballColors.HighlightColor : GumballColors.XAxisColor, 3);
            e.Display.DrawArrow(xLine, this.YAxisHovered ? GumballColors.HighlightColor : GumballColors.XAxisColor, 20, 1);
            yLine = new Line(this.WorkPlane.Origin, this.YHandle);
            e.Display.DrawLine(yLine, this.ZAxisHovered ? GumballColors.HighlightColor : GumballColors.YAxisColor, 3);
            e.Display.DrawArrow(yLine, this.ZAxisHovered ? GumballColors.HighlightColor : GumballColors.YAxisColor, 20, 1);
            zLine = new Line(this.WorkPlane.Origin, this.ZHandle);
            e.Display.DrawLine(zLine, this.XYPlaneHovered ? GumballColors.HighlightColor : GumballColors.ZAxisColor, 3);
            e.Display.DrawArrow(zLine, this.XYPlaneHovered ? GumballColors.HighlightColor : GumballColors.ZAxisColor, 20, 1);
        }
        protected override void OnPopupClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Cancelled dialogs and distances within model tolerance change nothing, and DragEnded
            // is not raised either; with a tolerance of 0.001, a distance of 0.0005 is ignored.
            if (this.PopupWindow.DialogResult != DialogResult.OK || Math.Abs(this.PopupWindow.Distance) <= Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                return;
            this.RaiseOffsetReset(this, null);
            Point3d newOrigin;
            newOrigin = new Point3d(this.WorkPlane.Origin);
            if (this.XAxisDragging)
            {
                newOrigin.Transform(Transform.Translation(this.WorkPlane.XAxis * this.PopupWindow.Distance));
            }
            else if (this.YAxisDragging)
            {
                newOrigin.Transform(Transform.Translation(this.WorkPlane.YAxis * this.PopupWindow.Distance));
            }
            else if (this.ZAxisDragging)
            {
                newOrigin.Transform(Transform.Translation(this.WorkPlane.ZAxis * this.PopupWindow.Distance));
            }
            else if (this.XAxisPicked)
            {
                // A picked X axis moves along Direction, the normal, rather than along a plane
                // axis.
                newOrigin.Transform(Transform.Translation(this.Direction * this.PopupWindow.Distance));
            }
            // The origin is written back, Changed raised and startPlane reset only if one of the
            // four drag states chose a direction.
            if (this.XAxisDragging || this.XAxisPicked || this.YAxisDragging || this.ZAxisDragging)
            {
                this.WorkPlane.Origin = new Point3d(newOrigin);
                this.RaiseChanged(this, null);
                this.startPlane = this.WorkPlane;
            }
            this.RaiseDragEnded(this, null);
        }
        /// <summary>
        /// Moves the origin, then reports the move only once it is more than 0.01 from startPlane.
        /// Below that, startPlane is kept, so small steps add up: three steps of 0.004 reach 0.012
        /// and fire on the third.
        /// </summary>
        private void ApplyMove(Point3d target)
        {
            this.MoveOrigin(target, true);
            Point3d previousOrigin;
            previousOrigin = this.startPlane.Origin;
            if (previousOrigin.DistanceTo(this.WorkPlane.Origin) > 0.01)
            {
                // Exact equality, so Alt alone raises Released, while Alt with another modifier
                // raises Changed.
                if (Form.ModifierKeys == Keys.Alt)
                {
                    this.RaiseReleased(this, null);
                }
                else
                    this.RaiseChanged(this, null);
                this.startPlane = this.WorkPlane;
            }
        }

        public void ResetNormal()
        {
            // Points the normal arrow back along the work plane's current normal.
            this.Direction = this.WorkPlane.Normal;
        }
        internal override void OnMouseUp(object sender, Rhino.UI.MouseCallbackEventArgs e)
        {
            // Any open distance dialog is closed and replaced with a new one before the base
            // handler runs.
            if (this.PopupWindow != null)
                this.PopupWindow.Close();
            this.PopupWindow = new DistanceInputDialog(1.0, 1000, true);
            base.OnMouseUp(sender, e);
        }

        public override bool SetPlane(Plane plane)
        {
            // Reset before the base call, so GetTransform never spans the old plane and the new
            // one.
            this.startPlane = plane;
            return base.SetPlane(plane);
        }
    }

    /// <summary>
    /// Point-pick tool whose picked state is driven only by isActive.
    /// </summary>
    public abstract class GumballBase:PointPickTool
    {
        protected bool isActive;
        protected GumballBase()
            : base(true)
        {
        }
        public override bool IsPointPicked
        {
            get { return this.isActive; }
            // The setter ignores its value; only isActive decides the getter.
            protected set { }
        }
        /// <summary>
        /// Keeps latched in step with pressed and sets changed when it flips. Returns true only on
        /// the release edge: pressed with latched false sets latched and changed but returns false,
        /// while not pressed with latched true clears latched, sets changed and returns true.
        /// </summary>
        protected bool ToggleLatch(bool pressed, out bool changed, ref bool latched)
        {
            changed = false;
            if (pressed)
            {
                if (!latched)
                {
                    latched = true;
                    changed = true;
                }
            }
            else if (latched)
            {
                latched = false;
                changed = true;
                return true;
            }
            return false;
        }
    }
}
