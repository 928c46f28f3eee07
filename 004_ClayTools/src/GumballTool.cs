/*
 * Drives a gumball-style gizmo that moves a work plane along its axes or along a separate
 * direction vector. Hover handling measures the pick ray against four axis lines and flags the
 * nearest one within sixty pixels. A left-button press records how far out along the axis the
 * mouse grabbed. Each picked point is then projected onto the chosen axis or plane, pulled back by
 * that grab distance, and applied to the work plane origin. m_original_plane holds the plane from
 * the last committed step, and GetTransform maps it onto the current WorkPlane. A distance popup
 * reopened on every mouse up can also move the origin by a typed amount.
 */
using System;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.UI;
using System.Windows.Forms;
using System.Runtime;


using Rhino.Display;
using Rhino.Input;
using Rhino.Commands;
using Rhino.Input.Custom;

namespace ClayTools
{
    class GumballTool : TransformGizmo
    {
        /// <summary>
        /// Tip of the direction arrow, recomputed by CanPick as the origin moved by Direction times
        /// Scale.
        /// </summary>
        private Point3d m_current_point;
        /// <summary>
        /// Distance from the origin to the grabbed spot on the axis, captured on press and
        /// subtracted while dragging so the handle keeps its offset from the cursor.
        /// </summary>
        private double m_mouse_vector_original_distance;
        /// <summary>
        /// Plane at the last commit; GetTransform and TotalOffset are measured from it.
        /// </summary>
        private Plane m_original_plane;
        /// <summary>
        /// Filled by PickAxis on press and subtracted from the plane hit point in the plane-drag
        /// branch.
        /// </summary>
        private Vector3d m_custom_axis = Vector3d.Unset;
        public GumballTool(Plane plane, bool isValidForClay = true)
            : base(plane, isValidForClay)
        {
            m_original_plane = plane;
            // Direction starts unset, so no direction arrow is drawn until SetDirection gives it a
            // value.
            Direction = Vector3d.Unset;

            GumballMode = DisplayMode2.Default;
            BuildCylinderMesh();
        }

        /// <summary>
        /// Always allows picking, and refreshes m_current_point as a side effect: an origin of
        /// (0,0,0), Direction (0,0,1) and Scale 5 give (0,0,5).
        /// </summary>
        protected override bool CanPick()
        {
            m_current_point = WorkPlane.Origin;
            m_current_point.Transform(Transform.Translation(Direction * Scale));
            return true;
        }

        public override bool IsPointPicked
        {
            get
            {

                // While the direction handle is picked, the point counts as picked regardless of
                // the base hit test.
                if (!ZAxisPicked)
                    return base.IsPointPicked;

                return true;
            }
        }
        protected override void OnPointRejected()
        {
            // Hover tests run only when IsRayClear accepts the pick ray.
            if (IsRayClear(PickLine.From, PickLine.UnitTangent))
            {
                LineCurve xAxisCurve, yAxisCurve, zAxisCurve, customAxisCurve;
                GetAxisLines(out xAxisCurve, out yAxisCurve, out zAxisCurve, out customAxisCurve);
                double d, r, t, pick_mouse_distance;
                AxisHit coneshaft;

                Line l = xAxisCurve.Line;
                d = l.MinimumDistanceTo(PickLine);
                l = yAxisCurve.Line;
                r = l.MinimumDistanceTo(PickLine);
                l = zAxisCurve.Line;
                t = l.MinimumDistanceTo(PickLine);
                l = customAxisCurve.Line;
                var k = l.MinimumDistanceTo(PickLine);
                // GetClosestAxis takes the four distances and reports a hit slot, along with the
                // distance that is compared to the pixel threshold.
                coneshaft = GetClosestAxis(d, r, t, k, out pick_mouse_distance);

                // Every hover and active flag is cleared first, so a miss beyond the threshold
                // leaves nothing highlighted.
                YAxisHovered = ZAxisHovered = XYPlaneHovered = XAxisHovered = XAxisActive = YAxisActive = ZAxisActive = false;
                if (pick_mouse_distance <= SizeOf60Pixels)
                {
                    NeedsRedraw = true;
                    // Each slot sets one flag. OnDrawOverlay then highlights the x line for
                    // YAxisHovered, the y line for ZAxisHovered, the z line for XYPlaneHovered and
                    // the direction arrow for XAxisHovered.
                    switch (coneshaft)
                    {

                        case AxisHit.FirstHit:
                            YAxisHovered = true;
                            break;
                        case AxisHit.SecondHit:
                            ZAxisHovered = true;
                            break;
                        case AxisHit.ThirdHit:
                            XYPlaneHovered = true;
                            break;
                        case AxisHit.FourthHit:
                            XAxisHovered = true;
                            break;
                    }
                }
            }

        }

        protected override void OnPointPicked()
        {
            Point3d point;
            // The intersection plane follows the first state that is set: IsPressed uses XYPlane,
            // then IsPlaneLocked uses YZPlane, then IsAxisLocked uses XZPlane. With none of them
            // set, the pick is ignored.
            if (XZPlaneHovered)
            {
                double parameter;
                if (IsPressed)
                    Intersection.LinePlane(PickLine, XYPlane, out parameter);
                else if (IsPlaneLocked)
                    Intersection.LinePlane(PickLine, YZPlane, out parameter);
                else if (IsAxisLocked)
                    Intersection.LinePlane(PickLine, XZPlane, out parameter);
                else
                    return;

                // The parameter lies along PickLine, so this is the ray's hit on that plane, which
                // is then shifted back by m_custom_axis.
                point = PickLine.PointAt(parameter);
                point.Transform(Transform.Translation(-m_custom_axis));
            }
            else
            {
                Vector3d axis;
                // Chooses the axis to slide along; if no matching flag is set, nothing moves.
                if (XYPlaneActive)
                    axis = WorkPlane.XAxis;
                else if (YZPlaneActive)
                    axis = WorkPlane.YAxis;
                else if (YZPlaneHovered)
                    axis = WorkPlane.ZAxis;
                else if (ZAxisPicked)
                    axis = Direction;
                else
                    return;

                Point3d start = WorkPlane.Origin;
                Point3d end = WorkPlane.Origin;
                // Builds a line through the origin reaching 10 times Scale each way and takes the
                // point on it nearest the pick ray. With a unit axis and Scale 2, the line runs
                // from -20 to +20.
                start.Transform(Transform.Translation(axis * Scale * 10.0));
                end.Transform(Transform.Translation(axis * -Scale * 10.0));
                Point3d pt2;
                new LineCurve(start, end).ClosestPoints(new LineCurve(PickLine), out point, out pt2);
                // Pulls the point back by the grab distance so the origin follows the cursor:
                // grabbing 3 units out and dragging the nearest point to 8 moves the origin to 5.
                point.Transform(Transform.Translation(axis * -m_mouse_vector_original_distance));
            }

            TotalOffset = point - m_original_plane.Origin;
            // When unlocked, the move goes through SetAxisFinalPoint, which can raise events. When
            // locked, the current plane becomes the baseline before the origin moves, and no event
            // is raised here.
            if (!IsLocked)
            {
                SetAxisFinalPoint(point);
                return;
            }

            m_original_plane = WorkPlane;
            MoveOrigin(point, true);
        }

        internal override void OnMouseHover(object sender, MouseCallbackEventArgs e)
        {

            // Only a hovered gizmo under the left button records grab state.
            if (!IsHovered)
                return;
            if (e.Button != MouseButtons.Left)
                    return;



            // Cleared before PickAxis, so the branch below reads only what PickAxis sets on this
            // call.
            XZPlaneHovered = false;

            Curve curve;
            PickAxis(e, out curve, out m_custom_axis);
            Line frustumLine;
            var screenCoordinates = e.ViewportPoint;

            // The frustum line is the view ray through the mouse pixel.
            e.View.ActiveViewport.GetFrustumLine(screenCoordinates.X, screenCoordinates.Y, out frustumLine);

            if (!XZPlaneHovered)
            {
                Point3d pt1, pt2;
                curve.ClosestPoints(new LineCurve(frustumLine), out pt1, out pt2);

                // pt1 lies on the picked axis curve, and its distance from the origin becomes the
                // grab offset.
                m_mouse_vector_original_distance = WorkPlane.Origin.DistanceTo(pt1);
            }
            else
            {

                // For plane drags, the current plane becomes the baseline instead.
                m_original_plane = WorkPlane;
            }
        }




        public override Transform GetTransform()
        {

            // Maps the committed plane onto the current one; right after a commit both are equal
            // and this yields the identity.
            return Transform.PlaneToPlane(m_original_plane, WorkPlane);

        }
        protected override void OnDrawOverlay(object sender, DrawEventArgs e)
        {
            base.OnDrawOverlay(sender, e);

            // CanPick is called here for its side effect of updating the arrow tip before drawing.
            CanPick();
            DrawGizmo(ref e);


            Line xLine, yLine, zLine;

            if (Direction != Vector3d.Unset)
            {
                if (XAxisHovered)
                {
                    e.Display.DrawLine(new Line(WorkPlane.Origin, m_current_point), Options.HighlightColor, 3);
                    e.Display.DrawArrow(new Line(WorkPlane.Origin, m_current_point), Options.HighlightColor, 20, 1);
                }
                else
                {
                    // A zero-length direction arrow is skipped.
                    if (WorkPlane.Origin != m_current_point)
                    {
                        Line line = new Line(WorkPlane.Origin, m_current_point);
                        if (line != Line.Unset)
                        {
                            e.Display.DrawLine(line, Options.DirectionColor, 3);
                            e.Display.DrawArrow(line, Options.DirectionColor, 20, 1);
                        }
                    }
                }
            }
            xLine = new Line(WorkPlane.Origin, XHandle);
            yLine = new Line(WorkPlane.Origin, YHandle);
            zLine = new Line(WorkPlane.Origin, ZHandle);
            e.Display.DrawLine(xLine, YAxisHovered ? Options.HighlightColor : Options.XAxisColor, 3);
            e.Display.DrawArrow(xLine, YAxisHovered ? Options.HighlightColor : Options.XAxisColor, 20, 1);
            e.Display.DrawLine(yLine, ZAxisHovered ? Options.HighlightColor : Options.YAxisColor, 3);
            e.Display.DrawArrow(yLine, ZAxisHovered ? Options.HighlightColor : Options.YAxisColor, 20, 1);
            e.Display.DrawLine(zLine, XYPlaneHovered ? Options.HighlightColor : Options.ZAxisColor, 3);
            e.Display.DrawArrow(zLine, XYPlaneHovered ? Options.HighlightColor : Options.ZAxisColor, 20, 1);

        }


        protected override void OnPopupClosed(object sender, FormClosedEventArgs e)
        {

            // Cancelled dialogs and distances within the model absolute tolerance are ignored:
            // with a tolerance of 0.01, an entry of 0.005 does nothing.
            if (PopupWindow.DialogResult != DialogResult.OK ||
                Math.Abs(PopupWindow.Distance) <= RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                return;


            RaiseOffsetReset(this, null);
            // Works on a copy so that WorkPlane changes only once an axis has been identified
            // below.
            Point3d center_copy = new Point3d(WorkPlane.Origin);

            if (XAxisDragging)
                center_copy.Transform(Transform.Translation(WorkPlane.XAxis * PopupWindow.Distance));
            else if (YAxisDragging)
                center_copy.Transform(Transform.Translation(WorkPlane.YAxis * PopupWindow.Distance));
            else if (ZAxisDragging)
                center_copy.Transform(Transform.Translation(WorkPlane.ZAxis * PopupWindow.Distance));
            else if (XAxisPicked)
                center_copy.Transform(Transform.Translation(Direction * PopupWindow.Distance));

            // Commits the move and rebaselines; if no axis flag is set, only the drag end is
            // raised.
            if (XAxisDragging || XAxisPicked || YAxisDragging || ZAxisDragging)
            {
                WorkPlane.Origin = new Point3d(center_copy);
                RaiseChanged(this, null);
                m_original_plane = WorkPlane;
            }

            RaiseDragEnded(this, null);
        }


        private void SetAxisFinalPoint(Point3d vector)
        {
            // Moves first, then reports only if the origin has travelled more than 0.001 from the
            // baseline.
            MoveOrigin(vector, true);

            if (m_original_plane.Origin.DistanceTo(WorkPlane.Origin) > 0.001)
            {
                // Holding Alt alone reports a release; any other modifier state counts as a
                // change.
                if (Control.ModifierKeys == Keys.Alt)
                    RaiseReleased(this, null);
                else
                    RaiseChanged(this, null);
                // Rebaselining after the event means the next GetTransform covers only later
                // motion.
                m_original_plane = WorkPlane;
            }
        }

        public void SetDirection(Vector3d axis)
        {

            // Stores the axis for the direction handle; CanPick and the drags scale it by Scale.
            Direction = axis;
            if (!Direction.IsUnitVector)
                Direction.Unitize();
        }
        internal override void OnMouseUp(object sender, MouseCallbackEventArgs e)
        {
            if (PopupWindow != null)
                PopupWindow.Close();

            // Any open popup is closed and replaced with a fresh dialog before the base handler
            // runs.
            PopupWindow = new DistanceInputDialog(1, 1000, true);
            base.OnMouseUp(sender, e);
        }

        public override bool SetPlane(Plane point)
        {
            // Setting the baseline to the new plane makes GetTransform return the identity until
            // the next move.
            m_original_plane = point;
            return base.SetPlane(point);
        }
       
    }
}
