/*
 * Provides a rotation gizmo built on a circle of a given radius on the work plane. While hovering,
 * OnPointRejected tests the view ray against the circle and activates it when the ray passes close
 * enough. A left-button press on the active circle records the start point. Each OnPointPicked
 * then measures the angle from that start point to the point on the circle nearest the ray, and
 * GetTransform turns that angle into an incremental rotation about the plane origin. Holding Shift
 * snaps the angle to ortho steps, and releasing the button on the circle opens a dialog for typing
 * an angle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using ApplicationSettings = Rhino.ApplicationSettings;
using Rhino.Collections;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;

namespace ClayTools
{
    /// <summary>
    /// 圆弧旋转变形器物件。
    /// </summary>
    class ArcRotationGumball : GizmoBase
    {
        /// <summary>
        /// Rebuilt by CanPick before every draw from WorkPlane and radius; drawing and the spoke
        /// end points use it.
        /// </summary>
        private Circle guideCircle = new Circle();  // 用来支持旋转平面的整圆

        /// <summary>
        /// 按正交角度取整时求得的临时旋转角度。
        /// </summary>
        private double snapAngle;

        /// <summary>
        /// 变形角度，以弧度单位保存。
        /// </summary>
        private double rotationAngle;

        /// <summary>
        /// 在圆弧形曲线上鼠标点击的真实的点，而非在屏幕上的投影。
        /// </summary>
        protected Point3d StartPoint = new Point3d();

        /// <summary>
        /// Spans 0 to 2π, so it is a full circle; it is drawn only while no point is picked.
        /// </summary>
        private Arc guideArc = new Arc();

        /// <summary>
        /// Latest point on ZAxisCurve nearest the pick line; it is the end of the current rotation
        /// spoke.
        /// </summary>
        private Point3d currentPoint = new Point3d();

        /// <summary>
        /// Point on the circle where the press started; it is kept only to draw the starting spoke.
        /// </summary>
        private Point3d pressPoint = new Point3d();

        /// <summary>
        /// 圆或圆弧的半径。
        /// </summary>
        private double radius;

        /// <summary>
        /// Starts in the overlay drawing phase; SetDrawPhase(false) moves drawing to
        /// PostDrawObjects.
        /// </summary>
        public ArcRotationGumball(Plane rotationPlane, double circleRadius, bool _finished = true)
            : base(rotationPlane, _finished)
        {
            radius = circleRadius;
            base.IsDragging = true;
            base.GumballMode = DisplayMode2.Default;
            DisplayPipeline.DrawOverlay += new EventHandler<DrawEventArgs>(OnDrawOverlay);
        }

        internal double Radius
        {
            get { return radius; }
            set { radius = value; }
        }

        /// <summary>
        /// CanPick reads WorkPlane on the next draw, so the circle follows a new plane at once.
        /// </summary>
        internal Plane ReferencePlane
        {
            set { WorkPlane = value; }
        }

        /// <summary>
        /// 在 DrawOverlay 与 PostDrawObjects 之间切换导引线的绘制阶段。
        /// </summary>
        internal void SetDrawPhase(bool overlay = false)
        {
            // Removal with a fresh delegate still works because C# delegates compare equal by
            // target and method.
            if (overlay)
            {
                DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(OnPostDrawObjects);
                DisplayPipeline.DrawOverlay += new EventHandler<DrawEventArgs>(OnDrawOverlay);
            }
            else
            {
                DisplayPipeline.DrawOverlay -= new EventHandler<DrawEventArgs>(OnDrawOverlay);
                DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(OnPostDrawObjects);
            }
        }

        /// <summary>
        /// Both handlers are removed because either phase may be active, and removing a handler
        /// that is not subscribed does nothing.
        /// </summary>
        public override void Deactivate()
        {
            // 不能忘了在清理的时候把导引线事件给注销掉
            DisplayPipeline.DrawOverlay -= new EventHandler<DrawEventArgs>(OnDrawOverlay);
            DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(OnPostDrawObjects);
            base.Deactivate();
        }

        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            base.OnDrawOverlay(sender, e);
            // Called for its side effect of rebuilding the circle, arc and ZAxisCurve from the
            // current WorkPlane; the result is ignored.
            CanPick();
            if (!IsPointPicked)
            {
                e.Display.DrawArc(guideArc,
                    XAxisActive ? Options.HighlightColor : Color.Coral, 2);
                return;
            }
            // 拖动“操纵器”后，将变化后的圆弧和完整的圆显示出来
            if (IsPressed)
            {
                // Resets the pick curve to a full 0°–360° arc of guideCircle, the same shape
                // CanPick produced.
                ZAxisCurve = new Arc(guideCircle, new Interval(RhinoMath.ToRadians(0), RhinoMath.ToRadians(360))).ToNurbsCurve();
                e.Display.DrawArrow(new Line(WorkPlane.Origin, ZHandle), Color.Coral, 20, 2);
                e.Display.DrawCircle(guideCircle, Color.Coral, 3);
                // The two spokes from the origin to the press and current points show the swept
                // angle.
                e.Display.DrawLine(new Line(WorkPlane.Origin, guideCircle.ClosestPoint(pressPoint)), Color.Coral, 1);
                e.Display.DrawLine(new Line(WorkPlane.Origin, guideCircle.ClosestPoint(currentPoint)), Color.Coral, 1);
                e.Display.DrawPoint(guideCircle.ClosestPoint(pressPoint), Color.Coral);
                e.Display.DrawPoint(guideCircle.ClosestPoint(currentPoint), Color.Coral);
            }
        }
        /// <summary>
        /// Draws the same guides as OnPostDrawObjects, but in the overlay phase, so they appear on
        /// top of objects.
        /// </summary>
        protected override void OnDrawOverlay(object sender, DrawEventArgs e)
        {
            base.OnDrawOverlay(sender, e);
            CanPick();
            if (!IsPointPicked)
            {
                e.Display.DrawArc(guideArc,
                    XAxisActive ? Options.HighlightColor : Color.Coral, 2);
                return;
            }
            if (IsPressed)
            {
                ZAxisCurve = new Arc(guideCircle, new Interval(RhinoMath.ToRadians(0), RhinoMath.ToRadians(360))).ToNurbsCurve();
                e.Display.DrawArrow(new Line(WorkPlane.Origin, ZHandle), Color.Coral, 20, 2);
                e.Display.DrawCircle(guideCircle, Color.Coral, 3);
                e.Display.DrawLine(new Line(WorkPlane.Origin, guideCircle.ClosestPoint(pressPoint)), Color.Coral, 1);
                e.Display.DrawLine(new Line(WorkPlane.Origin, guideCircle.ClosestPoint(currentPoint)), Color.Coral, 1);
                e.Display.DrawPoint(guideCircle.ClosestPoint(pressPoint), Color.Coral);
                e.Display.DrawPoint(guideCircle.ClosestPoint(currentPoint), Color.Coral);
            }
        }

        /// <summary>
        /// Always succeeds; its real work is regenerating the guide geometry so that it matches
        /// WorkPlane and radius.
        /// </summary>
        protected override bool CanPick()
        {
            XYPlane = WorkPlane;
            guideCircle = new Circle(XYPlane, radius);
            // For example, a radius of 10 gives a circle of radius 10 centred on the WorkPlane
            // origin.
            Interval fullRange = new Interval(0, 2 * Math.PI);
            guideArc = new Arc(guideCircle, fullRange);
            ZAxisCurve = guideArc.ToNurbsCurve();
            return true;
        }

        /// <summary>
        /// 关于变形操纵器的拾取动作。
        /// </summary>
        public override bool IsToolActive
        {
            // Reports YAxisActive; the setter discards its value.
            get
            {
                return YAxisActive;
            }
            protected set { }
        }
        protected override bool IsHovered
        {
            get
            {
                // The gizmo counts as hovered if the base class reports it or a point is already
                // picked.
                if (!base.IsHovered)
                    return IsPointPicked;
                return true;
            }
        }

        /// <summary>
        /// Hover test. XAxisActive is cleared first, so moving away from the circle deactivates it.
        /// It is set again only if the ray comes within SizeOf60Pixels/10 of the circle; if
        /// SizeOf60Pixels is 3, the limit is 0.3.
        /// </summary>
        protected override void OnPointRejected()
        {
            LineCurve lc = new LineCurve(PickLine);
            double closestDist = Int32.MaxValue;
            if (ZAxisCurve == null) return;
            XAxisActive = false;
            if (ZAxisCurve.ClosestPoints(lc, out Point3d pc, out Point3d pl))
            {
                double d1 = pc.DistanceTo(pl);
                if (d1 < SizeOf60Pixels / 10 && d1 < closestDist)
                {
                    YAxisActive = false;
                    XAxisActive = true;
                }
            }
        }

        /// <summary>
        /// 拖动操纵器时，求得当前旋转角度。
        /// </summary>
        protected override void OnPointPicked()
        {
            LineCurve lc = new LineCurve(PickLine);
            Point3d p1, p2;
            // The start spoke; every angle is measured from here to the current spoke.
            Vector3d v2 = StartPoint - WorkPlane.Origin;
            if (IsPressed)
            {
                ZAxisCurve.ClosestPoints(lc, out p1, out p2);
                currentPoint = p1;
                Vector3d v1 = currentPoint - WorkPlane.Origin;
                // The angle is measured in XYPlane, so its direction follows that plane's
                // orientation.
                rotationAngle = Vector3d.VectorAngle(v2, v1, XYPlane);

                // DragStep runs 0→1→2→3, and on the call after that it raises Changed and resets,
                // so listeners hear about one in four pointer moves.
                if (DragStep == 3)
                {
                    if (!ShiftPressed)
                    {
                        RaiseChanged(this, null);
                        DragStep = 0;
                        return;
                    }
                }
                DragStep++;
            }
            // This runs whether or not a press is active; the snap raises Changed itself.
            if (ShiftPressed)
            {
                DragStep = 0;
                SnapToOrthoAngle();
            }
        }

        /// <summary>
        /// 按正交角度对旋转角度取整。
        /// </summary>
        private void SnapToOrthoAngle()
        {
            Vector3d v = currentPoint - WorkPlane.Origin;
            Vector3d v2 = StartPoint - WorkPlane.Origin;
            Plane p = XYPlane;
            snapAngle = Vector3d.VectorAngle(v2, v, p);
            // Example: with OrthoAngle 90 and snapAngle 1.0 rad, c1 starts at 0; the remainder 1.0
            // exceeds π/4, so c1 becomes 1 and the result is π/2. With 0.5 rad the result is 0,
            // which leaves rotationAngle unsnapped and raises no event.
            double orthoRadians = RhinoMath.ToRadians(ApplicationSettings.ModelAidSettings.OrthoAngle);
            int c1 = (int)(snapAngle / orthoRadians);
            if (snapAngle % orthoRadians > orthoRadians / 2)
                c1++;
            double xième = orthoRadians * c1;
            if (xième != 0)
            {
                rotationAngle = xième;
                RaiseChanged(this, null);
            }
        }

        internal override void OnMouseHover(object sender, MouseCallbackEventArgs e)
        {
            // Only the left button starts a press, and only while the gizmo is hovered.
            if (e.Button != MouseButtons.Left)
                return;
            if (PopupWindow != null)
                PopupWindow.Close();
            if (!IsHovered) // 即如果在操纵器区域外拖动窗口，不拖动操纵器，则返回
                return;
            RaiseOffsetReset(this, null);
            Point3d p2;
            MouseCallbackEventArgs e1 = e as MouseCallbackEventArgs;
            System.Drawing.Point p = e1.ViewportPoint;
            // 求出屏幕点击处在3D空间中对应的线
            e1.View.ActiveViewport.GetFrustumLine(p.X, p.Y, out Line l);
            LineCurve lf = new Rhino.Geometry.LineCurve(l);

            // Cleared so that a click off the circle does not continue an earlier drag.
            IsPressed = false;

            if (XAxisActive)
            {
                IsPressed = true;
                // 求出屏幕点击处的线和导引线的最近点坐标
                ZAxisCurve.ClosestPoints(lf, out pressPoint, out p2);
                Point3d pw = new Point3d(pressPoint);
                pw.Transform(Transform.PlanarProjection(XYPlane));
                StartPoint = pressPoint;
                currentPoint = pressPoint;
                (e as CancelEventArgs).Cancel = true;
            }

            // Restarts the one-in-four notification counter for the new press.
            DragStep = 0;

            if (base.IsHovered)
            {
                if (ApplicationSettings.ModelAidSettings.Ortho)
                {
                    StartPoint = StartPoint;
                }
            }
        }

        /// <summary>
        /// The rotation is incremental: StartPoint moves to currentPoint, so the next pick measures
        /// only the further turn, and successive transforms compose. Without a drag,
        /// Transform.Unset is returned.
        /// </summary>
        public override Transform GetTransform()
        {
            if (IsPressed || XAxisDragging)
            {
                StartPoint = currentPoint;
                XAxisDragging = false;
                return Transform.Rotation(rotationAngle, XYPlane.Normal, WorkPlane.Origin);
            }
            return Transform.Unset;
        }

        protected override void OnPopupClosed(object sender, FormClosedEventArgs e)
        {
            if (PopupWindow.DialogResult != DialogResult.OK)
                return;

            RaiseOffsetReset(this, null);
            // The dialog value is taken in degrees; for example, 90 becomes π/2 before Changed and
            // DragEnded are raised.
            rotationAngle = RhinoMath.ToRadians(PopupWindow.Distance);
            RaiseChanged(this, null);
            RaiseDragEnded(this, null);
        }
        internal override void OnMouseUp(object sender, MouseCallbackEventArgs e)
        {
            if (PopupWindow != null)
                PopupWindow.Close();
            // A dialog opens only when the button is released while the circle is active.
            if (XAxisActive)  // 在导引线上松开鼠标时弹出角度输入框
            {
                PopupWindow = new DistanceInputDialog(0, 360, true);
                ShowPopup(e);
            }
        }

        /// <summary>
        /// 将旋转角度规范到 [-π, π] 区间，并返回其相反数。
        /// </summary>
        internal double GetNormalizedAngle()
        {
            // Example: 3π/2 is reduced to −π/2 and the method returns π/2. The stored
            // rotationAngle keeps the normalized value.
            if (rotationAngle > Math.PI)
                while (rotationAngle > Math.PI)
                    rotationAngle -= 2 * Math.PI;
            if (rotationAngle < -Math.PI)
                while (rotationAngle < -Math.PI)
                    rotationAngle += 2 * Math.PI;

            return -rotationAngle;
        }
    }
}
