/*
 * Turns drags on gumball handles, or distances typed into a dialog, into scale transforms about
 * the work plane. CanPick places the free handle point. OnPointRejected and OnPointPicked turn the
 * pick line into a target point for the handle that was hit. GetTransform then reads the active
 * handle's target and divides its distance from the origin by the handle's distance to get a scale
 * factor. GetSignedDistance and MoveHandle read and write that same target as a signed length.
 * OnMouseUp opens a distance dialog, and OnPopupClosed writes the typed value back into a target
 * point.
 */
using System;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Geometry.Collections;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;

using MouseButtons=System.Windows.Forms.MouseButtons;
using FormClosedEventArgs=System.Windows.Forms.FormClosedEventArgs;
using DialogResult=System.Windows.Forms.DialogResult;

namespace ClayTools
{
    /// <summary>
    /// Gumball features
    /// </summary>
    internal class PlaneGumball : TransformGizmo
    {
        #region Enums

        /// <summary>
        /// Chooses which target point GetTransform, GetSignedDistance and MoveHandle use. NoHandle
        /// is the starting value; with it GetTransform returns Transform.Unset and MoveHandle
        /// throws.
        /// </summary>
        public enum HandleKind
        {
            XAxisPoint,
            YAxisPoint,
            ZAxisPoint,
            FreePoint,
            XYPlanePoint,
            YZPlanePoint,
            XZPlanePoint,
            NoHandle
        }

        #endregion Enums

        #region Fields

        /// <summary>
        /// Recomputed by CanPick as the origin plus (0.33, 0.33, 0.33) * Scale in world
        /// coordinates. For example, Scale 3 places it at origin + (0.99, 0.99, 0.99).
        /// </summary>
        private Point3d freeHandlePoint;
        /// <summary>
        /// Each target is where the matching handle is being dragged to. OnPointPicked resets all
        /// of them to Point3d.Unset, and GetScaleTransform answers Transform.Unset for an unset
        /// target.
        /// </summary>
        private Point3d xTargetPoint;
        private Point3d yTargetPoint;

        private Point3d zTargetPoint;

        private Point3d freeTargetPoint;

        private Point3d xyTargetPoint;
        private Point3d yzTargetPoint;
        private Point3d zxTargetPoint;
        /// <summary>
        /// Set from PickAxis in OnMouseHover or through ActiveHandle.
        /// </summary>
        private HandleKind activeHandle;

        #endregion Fields

        #region Constructors and Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="plane"></param>
        /// <param name="bIsWorld"></param>
        public PlaneGumball(Plane plane, bool bIsWorld = true)
            : base(plane, bIsWorld)
        {
            // Starts with no active handle, so GetTransform returns Transform.Unset until a handle
            // is chosen.
            activeHandle = HandleKind.NoHandle;
            GumballMode = DisplayMode2.Compact;
            YAxisPicked = true;
            BuildCylinderMesh();
        }


        #endregion Constructors and Destructors

        #region Properties

        /// <summary>
        /// Lets a caller choose the handle before MoveHandle, which throws while this is NoHandle.
        /// </summary>
        internal HandleKind ActiveHandle
        {
            get
            {
                return activeHandle;
            }
            set
            {
                activeHandle = value;
            }
        }


        #endregion Properties

        #region Properties (1)

        /// <summary>
        /// Indicate if the mouse press on one of the axis
        /// </summary>
        protected override bool IsHovered
        {
            get
            {
                // Also reports hover while a point is picked, so OnMouseHover keeps re-picking the
                // handle during a drag.
                if (!base.IsHovered)
                {
                    return IsPointPicked;
                }
                return true;
            }
        }

        #endregion Properties (1)

        #region Methods

        #region Methods (13)

        public override Transform GetTransform()
        {
            // Axis handles scale one axis and the free handle scales all three. Plane handles
            // scale two axes and go through the mesh overload, which returns Transform.Unset when
            // that plane's mesh is null.
            switch (activeHandle)
            {
                case HandleKind.XAxisPoint:
                    return GetScaleTransform(XHandle, xTargetPoint, true, false, false);

                case HandleKind.YAxisPoint:
                    return GetScaleTransform(YHandle, yTargetPoint, false, true, false);

                case HandleKind.ZAxisPoint:
                    return GetScaleTransform(ZHandle, zTargetPoint, false, false, true);

                case HandleKind.FreePoint:
                    // Pushes a target that lies within 0.1 of the origin away from it by 0.1 on
                    // each world axis, so the scale factor does not collapse towards zero. A
                    // target exactly at the origin ends up about 0.173 away. The field itself is
                    // changed, so the nudge persists.
                    if (WorkPlane.Origin.DistanceTo(freeTargetPoint) <= 0.1)
                    {
                        freeTargetPoint.X += 0.1;
                        freeTargetPoint.Y += 0.1;
                        freeTargetPoint.Z += 0.1;
                    }
                    return GetScaleTransform(freeHandlePoint, freeTargetPoint, true, true, true);
                
                case HandleKind.XYPlanePoint:
                    return GetScaleTransform(XyMesh, XyHandlePoint, xyTargetPoint, true, true, false);

                case HandleKind.YZPlanePoint:
                    return GetScaleTransform(YzMesh, YzHandlePoint, yzTargetPoint, false, true, true);

                case HandleKind.XZPlanePoint:
                    return GetScaleTransform(ZxMesh, ZxHandlePoint, zxTargetPoint, true, false, true);

                default:
                    return Transform.Unset;
            }
        }
        
        /// <summary>
        /// Returns the length from the active handle to its target, negative when an axis handle's
        /// offset points against its axis. Free and plane handles keep dot at 1, so their result is
        /// never negative. With NoHandle the result is the length of the plane's X axis.
        /// </summary>
        public double GetSignedDistance(out Vector3d direction)
        {
            direction = new Vector3d(WorkPlane.XAxis);

            double dot = 1.0;

            switch (activeHandle)
            {
                case HandleKind.XAxisPoint:
                    direction = xTargetPoint - XHandle;
                    // For example, with X axis (1,0,0), XHandle at (2,0,0) and target at
                    // (1.5,0,0), direction is (-0.5,0,0), dot is -0.5 and the result is -0.5.
                    dot = WorkPlane.XAxis.X * direction.X + WorkPlane.XAxis.Y * direction.Y +
                          WorkPlane.XAxis.Z * direction.Z;
                    break;

                case HandleKind.YAxisPoint:
                    direction = yTargetPoint - YHandle;
                    dot = WorkPlane.YAxis.X * direction.X + WorkPlane.YAxis.Y * direction.Y +
                          WorkPlane.YAxis.Z * direction.Z;
                    break;

                case HandleKind.ZAxisPoint:
                    direction = zTargetPoint - ZHandle;
                    dot = WorkPlane.ZAxis.X * direction.X + WorkPlane.ZAxis.Y * direction.Y +
                          WorkPlane.ZAxis.Z * direction.Z;
                    break;

                case HandleKind.FreePoint:
                    // Applies the same nudge as GetTransform, so either call order sees the same
                    // target.
                    if (WorkPlane.Origin.DistanceTo(freeTargetPoint) <= 0.1)
                    {
                        freeTargetPoint.X += 0.1;
                        freeTargetPoint.Y += 0.1;
                        freeTargetPoint.Z += 0.1;
                    }
                    direction = freeTargetPoint - freeHandlePoint;
                    break;
                
                case HandleKind.XYPlanePoint:
                    direction = xyTargetPoint - XyHandlePoint;
                    break;

                case HandleKind.YZPlanePoint:
                    direction = yzTargetPoint - YzHandlePoint;
                    break;

                case HandleKind.XZPlanePoint:
                    direction = zxTargetPoint - ZxHandlePoint;
                    break;
            }

            return dot > 0 ? direction.Length : -direction.Length;
        }

        /// <summary>
        /// Rebuilds the active target from its handle, as the counterpart of GetSignedDistance.
        /// Axis handles ignore direction and move along the plane axis. For example, XHandle at
        /// (2,0,0) with distance -0.5 gives (1.5,0,0), and GetSignedDistance then returns -0.5
        /// again. Free and plane handles move along the unitized direction instead.
        /// </summary>
        public void MoveHandle(Vector3d direction, double distance)
        {
            direction.Unitize();

            switch (activeHandle)
            {
                case HandleKind.XAxisPoint:
                    xTargetPoint = XHandle;
                    xTargetPoint.Transform(Transform.Translation(WorkPlane.XAxis * distance));
                    break;

                case HandleKind.YAxisPoint:
                    yTargetPoint = YHandle;
                    yTargetPoint.Transform(Transform.Translation(WorkPlane.YAxis * distance));
                    break;

                case HandleKind.ZAxisPoint:
                    zTargetPoint = ZHandle;
                    zTargetPoint.Transform(Transform.Translation(WorkPlane.ZAxis * distance));
                    break;

                case HandleKind.FreePoint:
                    freeTargetPoint = freeHandlePoint;
                    freeTargetPoint.Transform(Transform.Translation(direction * distance));
                    break;

                case HandleKind.XYPlanePoint:
                    xyTargetPoint = XyHandlePoint;
                    xyTargetPoint.Transform(Transform.Translation(direction * distance));
                    break;

                case HandleKind.YZPlanePoint:
                    yzTargetPoint = YzHandlePoint;
                    yzTargetPoint.Transform(Transform.Translation(direction * distance));
                    break;

                case HandleKind.XZPlanePoint:
                    zxTargetPoint = ZxHandlePoint;
                    zxTargetPoint.Transform(Transform.Translation(direction * distance));
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        internal override void OnMouseDown(
            object sender,
            MouseCallbackEventArgs e)
        {
            // A pending drag step is reported through Changed and cleared before the base class
            // handles the new press.
            if (DragStep > 0)
            {
                RaiseChanged(this, null);
                DragStep = 0;
            }
            base.OnMouseDown(sender, e);
        }

        internal override void OnMouseHover(
            object sender,
            MouseCallbackEventArgs e)
        {
            // Re-picks the active handle only while hovered and with the left button down. The
            // curve and vector from PickAxis are not used.
            if (!IsHovered)
            {
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            Curve curve;
            Vector3d vector;
            activeHandle = PickAxis(e, out curve, out vector);
        }

        internal override void OnMouseUp(
            object sender,
            MouseCallbackEventArgs e)
        {
            // Any dialog still open is closed first, so at most one is shown at a time.
            if (PopupWindow != null)
            {
                PopupWindow.Close();
            }

            if (!IsToolActive)
            {
                return;
            }

            // Cancelling the event before the base call keeps the release from being handled
            // further. The dialog's result is applied in OnPopupClosed.
            PopupWindow = new DistanceInputDialog(1.0, 100.0, false);
            e.Cancel = true;
            base.OnMouseUp(sender, e);
        }

        protected override bool CanPick()
        {
            // Refreshes freeHandlePoint from the current origin and Scale; OnDrawOverlay also
            // calls this. It always allows picking.
            freeHandlePoint = WorkPlane.Origin;
            freeHandlePoint.Transform(Transform.Translation(new Vector3d(0.33, 0.33, 0.33) * Scale));
            return true;
        }

        protected override void OnPointRejected()
        {
            //
            // First try the three axis lines
            //
            if (IsRayClear(
                PickLine.From,
                PickLine.UnitTangent))
            {
                // When the ray is clear, measures how far the pick line comes from each of the
                // four handle points, using the segment only. GetClosestAxis returns the winner
                // together with its distance.
                double centerDistance =
                    PickLine.ClosestPoint(freeHandlePoint, true).DistanceTo(freeHandlePoint);
                double xDistance =
                    PickLine.ClosestPoint(XHandle, true).DistanceTo(XHandle);
                double yDistance =
                    PickLine.ClosestPoint(YHandle, true).DistanceTo(YHandle);
                double zDistance =
                    PickLine.ClosestPoint(ZHandle, true).DistanceTo(ZHandle);

                double d;
                AxisHit hit = GetClosestAxis(
                    xDistance,
                    yDistance,
                    zDistance,
                    centerDistance,
                    out d);

                if (d <= SizeOf60Pixels)
                {
                    switch (hit)
                    {
                        // Each hit sets the flag that OnDrawOverlay uses to highlight that handle:
                        // YAxisHovered for the X handle, ZAxisHovered for Y, XYPlaneHovered for Z
                        // and XAxisHovered for the centre. Axis hits also seed their target at the
                        // handle.
                        case AxisHit.FirstHit:
                            YAxisHovered = true;
                            xTargetPoint = XHandle;

                            break;

                        case AxisHit.SecondHit:
                            ZAxisHovered = true;
                            yTargetPoint = YHandle;

                            break;

                        case AxisHit.ThirdHit:
                            XYPlaneHovered = true;
                            zTargetPoint = ZHandle;

                            break;

                        // The centre hit sets only the flag and leaves freeTargetPoint unchanged.
                        case AxisHit.FourthHit:
                            XAxisHovered = true;
                            break;
                    }
                }
            }
        }

        protected override void OnPointPicked()
        {
            // Every target is cleared here, so any handle not set below yields Transform.Unset
            // from GetTransform.
            Point3d origin = WorkPlane.Origin;
            var z = new Point3d(origin);
            xTargetPoint =
                yTargetPoint = zTargetPoint = xyTargetPoint = yzTargetPoint = zxTargetPoint = freeTargetPoint =
                    Point3d.Unset;

            // Builds an axis segment 10 * Scale long: along X for XYPlaneActive, Y for
            // YZPlaneActive, Z for YZPlaneHovered. With Scale 2 the end lies 20 units out. If
            // several flags are set, the translations add up.
            if (XYPlaneActive)
            {
                z.Transform(Transform.Translation(WorkPlane.XAxis * Scale * 10.0));
            }
            if (YZPlaneActive)
            {
                z.Transform(Transform.Translation(WorkPlane.YAxis * Scale * 10.0));
            }
            if (YZPlaneHovered)
            {
                z.Transform(Transform.Translation(WorkPlane.ZAxis * Scale * 10.0));
            }

            var axisCurve = new LineCurve(origin, z);
            var pickCurve = new LineCurve(PickLine);
            Point3d axisPoint,
                pickPoint;
            bool b;
            // TotalOffset holds the gap from the pick line to the axis at their closest approach.
            b = axisCurve.ClosestPoints(pickCurve, out axisPoint, out pickPoint);
            TotalOffset = axisPoint - pickPoint;

            if (XYPlaneActive)
            {
                xTargetPoint = axisPoint;
            }
            if (YZPlaneActive)
            {
                yTargetPoint = axisPoint;
            }
            if (YZPlaneHovered)
            {
                zTargetPoint = axisPoint;
            }

            // Extends the segment end by (1,1,1) * Scale in world coordinates. If no axis flag
            // moved it, the segment runs along the world diagonal, and the free target is the
            // point on it closest to the pick line.
            if (ZAxisPicked)
            {
                z.Transform(Transform.Translation(new Vector3d(1, 1, 1) * Scale));
                axisCurve = new LineCurve(origin, z);
                b = axisCurve.ClosestPoints(pickCurve, out axisPoint, out pickPoint);
                freeTargetPoint = axisPoint;
            }

            // Plane targets are where the pick line meets the work plane, the YZ plane or the XZ
            // plane, each under its own flag.
            if (IsPressed)
            {
                double y;
                b = Intersection.LinePlane(PickLine, WorkPlane, out y);
                xyTargetPoint = PickLine.PointAt(y);
            }

            if (IsPlaneLocked)
            {
                double d;
                b = Intersection.LinePlane(PickLine, YZPlane, out d);
                yzTargetPoint = PickLine.PointAt(d);
            }

            if (IsAxisLocked)
            {
                double bd;
                Intersection.LinePlane(PickLine, XZPlane, out bd);
                zxTargetPoint = PickLine.PointAt(bd);
            }

            // Changed is raised before DragStep is cleared, matching the order in OnMouseDown.
            RaiseChanged(this, null);
            DragStep = 0;
        }

        protected override void OnDrawOverlay(
            object sender,
            DrawEventArgs e)
        {
            base.OnDrawOverlay(sender, e);

            // Refreshes the free handle first so the dotted line and centre point follow the
            // current plane and Scale.
            CanPick();
            e.Display.DrawLine(WorkPlane.Origin, XHandle,
                                                               GumballColors.XAxisColor, 3);
            e.Display.DrawLine(WorkPlane.Origin, YHandle,
                                                               GumballColors.YAxisColor, 3);
            e.Display.DrawLine(WorkPlane.Origin, ZHandle,
                                                               GumballColors.ZAxisColor, 3);

            e.Display.DrawDottedLine(WorkPlane.Origin, freeHandlePoint,
                                                                     GumballColors.CenterColor);
            // Each handle point is highlighted by the same pair of flags that OnPointRejected and
            // OnPointPicked set for it, and drawn in its axis colour otherwise. DrawGizmo runs
            // last, after all the points.
            if (XAxisHovered || ZAxisPicked)
            {
                e.Display.DrawPoint(freeHandlePoint, PointStyle.ControlPoint, 5,
                                                                    GumballColors.HighlightColor);
            }
            else
            {
                e.Display.DrawPoint(freeHandlePoint, PointStyle.ControlPoint, 5,
                                                                    GumballColors.CenterColor);
            }

            if (YAxisHovered || XYPlaneActive)
            {
                e.Display.DrawPoint(XHandle, PointStyle.ControlPoint, 5,
                                                                    GumballColors.HighlightColor);
            }
            else
            {
                e.Display.DrawPoint(XHandle, PointStyle.ControlPoint, 5,
                                                                    GumballColors.XAxisColor);
            }

            if (ZAxisHovered || YZPlaneActive)
            {
                e.Display.DrawPoint(YHandle, PointStyle.ControlPoint, 5,
                                                                    GumballColors.HighlightColor);
            }
            else
            {
                e.Display.DrawPoint(YHandle, PointStyle.ControlPoint, 5,
                                                                    GumballColors.YAxisColor);
            }

            if (XYPlaneHovered || YZPlaneHovered)
            {
                e.Display.DrawPoint(ZHandle, PointStyle.ControlPoint, 5,
                                                                    GumballColors.HighlightColor);
            }
            else
            {
                e.Display.DrawPoint(ZHandle, PointStyle.ControlPoint, 5,
                                                                    GumballColors.ZAxisColor);
            }

            DrawGizmo(ref e);
        }

        protected override void OnPopupClosed(object sender, FormClosedEventArgs e)
        {
            // Only an OK result changes anything; any other result leaves the targets and events
            // untouched.
            if (PopupWindow.DialogResult != DialogResult.OK)
            {
                return;
            }

            RaiseOffsetReset(this, null);

            // Only the first matching flag in this chain is applied. The handle is scaled about
            // the plane by the typed value. For example, XHandle 2 from the origin and a value of
            // 1.5 give a target 3 away, so GetScaleTransform yields a factor of 1.5 and the value
            // acts as the factor. The zero components vanish because each handle lies on its own
            // axis.
            if (XAxisDragging)
            {
                xTargetPoint = new Point3d(XHandle);
                xTargetPoint.Transform(Transform.Scale(WorkPlane, PopupWindow.Distance, 0, 0));
            }
            else if (YAxisDragging)
            {
                yTargetPoint = new Point3d(YHandle);
                yTargetPoint.Transform(Transform.Scale(WorkPlane, 0, PopupWindow.Distance, 0));
            }
            else if (ZAxisDragging)
            {
                zTargetPoint = new Point3d(ZHandle);
                zTargetPoint.Transform(Transform.Scale(WorkPlane, 0, 0, PopupWindow.Distance));
            }
            else if (XAxisPicked)
            {
                freeTargetPoint = new Point3d(freeHandlePoint);
                freeTargetPoint.Transform(
                    Transform.Scale(
                        WorkPlane, PopupWindow.Distance, PopupWindow.Distance,
                        PopupWindow.Distance));
            }

            RaiseChanged(this, null);
            RaiseDragEnded(this, null);
        }

        /// <summary>
        /// The factor is the target's distance from the origin over the base point's. For example,
        /// base 2 and target 3 give 1.5. Axes that are not scaled stay at 1.
        /// </summary>
        private Transform GetScaleTransform(
            Point3d basePoint,
            Point3d targetPoint,
            bool scaleX,
            bool scaleY,
            bool scaleZ)
        {
            if (targetPoint == Point3d.Unset)
            {
                return Transform.Unset;
            }

            double baseDistance = WorkPlane.Origin.DistanceTo(basePoint);
            double factor = WorkPlane.Origin.DistanceTo(targetPoint) / baseDistance;
            // 5 means no axis was checked. IsParallelTo gives -1 for opposite direction, and a
            // target behind the origin then sets the factor to 0. Each enabled flag overwrites the
            // result, so the last enabled axis decides; with all three set, only Z counts.
            int parallel = 5;
            Vector3d vv2 = targetPoint - WorkPlane.Origin;
            if (scaleX)
            {
                parallel = vv2.IsParallelTo(WorkPlane.XAxis);
            }
            if (scaleY)
            {
                parallel = vv2.IsParallelTo(WorkPlane.YAxis);
            }
            if (scaleZ)
            {
                parallel = vv2.IsParallelTo(WorkPlane.ZAxis);
            }
            if (parallel == -1)
            {
                factor = 0.0;
            }

            return Transform.Scale(WorkPlane, scaleX ? factor : 1,
                                   scaleY ? factor : 1,
                                   scaleZ ? factor : 1);
        }

        /// <summary>
        /// The mesh is used only to return Transform.Unset while that plane's mesh is null.
        /// </summary>
        private Transform GetScaleTransform(
            Mesh mesh,
            Point3d basePoint,
            Point3d targetPoint,
            bool scaleX,
            bool scaleY,
            bool scaleZ)
        {
            if (mesh == null)
            {
                return Transform.Unset;
            }

            return GetScaleTransform(basePoint, targetPoint, scaleX, scaleY,
                                                     scaleZ);
        }

        #endregion Methods (13)
        #endregion Methods
    } // Class
} // NameSpace
