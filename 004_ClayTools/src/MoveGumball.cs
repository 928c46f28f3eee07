/*
 * Rotates a work plane with three rings of radius 0.8 × Scale centred on its origin, one in each
 * of its XY, XZ and YZ planes. During hover, OnPointRejected marks the ring nearest the pick line
 * as active. A left-button hover in OnMouseHover turns that into one of three mode flags and
 * records the ring point under the cursor. OnPointPicked measures the angle to the ring point
 * under the current pick line, optionally snapped to the ortho angle. It then raises Changed every
 * few picks or, when locked, rotates WorkPlane directly. GetTransform turns angle and mode into a
 * rotation, and a popup can set the angle in degrees.
 */
using System;
using Rhino;
using ApplicationSettings = Rhino.ApplicationSettings;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.UI;

using System.Windows.Forms;
using System.Drawing;
using Point = System.Drawing.Point;

using Rhino.DocObjects;
using AccountManager;

using DevComponents.DotNetBar;

namespace ClayTools
{
    class MoveGumball : GizmoBase
    {
        /// <summary>
        /// Each circle is named after the plane it lies in minus one axis: YCircle lies on YZPlane,
        /// ZCircle on XZPlane and XCircle on XYPlane; all are rebuilt by CanPick.
        /// </summary>
        private Circle YCircle;
        private Circle ZCircle;
        private Circle XCircle;
        /// <summary>
        /// Current rotation in radians, read by GetTransform and exposed through RotationAngle.
        /// </summary>
        private double RotAngle;
        /// <summary>
        /// Last snapped angle from SnapToOrthoAngle, kept so a repeated snap value does not raise
        /// Changed again.
        /// </summary>
        private double previousAngle;
        /// <summary>
        /// Ring point that angles in OnPointPicked are measured from; set at press time and moved
        /// to StartPt whenever GetTransform returns a rotation.
        /// </summary>
        private Point3d RefPt;
        private Arc XArc;
        private Arc ZArc;
        private Arc YArc;
        /// <summary>
        /// Despite its name, holds the ring point under the latest pick line once dragging starts.
        /// </summary>
        private Point3d StartPt;
        private Point3d NewPt;

        public MoveGumball(Rhino.Geometry.Plane gumBallPlane,
            bool FirstClickPickPlaneManual = true) : base(gumBallPlane, FirstClickPickPlaneManual)
        {

            // Starts in dragging state with the default gumball display mode.
            IsDragging = true;
            GumballMode = DisplayMode2.Default;
        }

        public override bool IsToolActive
        {
            get
            {
                // True when any one of the three ring-active flags is set; the setter ignores
                // assigned values.
                if (!YAxisActive && !XAxisActive)
                    return ZAxisActive;
                return true;
            }

            protected set { }
        }

        protected override bool IsHovered
        {
            get
            {
                // Stays hovered for the whole drag once a point is picked, even if the base hit
                // test no longer reports the cursor over the tool.
                if (!base.IsHovered)
                    return IsPointPicked;

                return true;
            }
        }
        
        internal double RotationAngle
        {
            get { return RotAngle; }
        }

        public override Transform GetTransform()
        {
            // Branches are tested in this order, so if several mode flags are set the XY rotation
            // wins, then XZ, then YZ. Each branch moves RefPt to StartPt, so later angles are
            // measured from where this rotation ended, and clears its dragging flag so that flag
            // yields one transform only.
            if (IsPressed || XAxisDragging)
            {
                RefPt = StartPt;
                XAxisDragging = false;
                return Transform.Rotation(RotAngle, XYPlane.Normal, WorkPlane.Origin);
            }
            if (IsAxisLocked || ZAxisDragging)
            {
                RefPt = StartPt;
                ZAxisDragging = false;
                return Transform.Rotation(RotAngle, XZPlane.Normal, WorkPlane.Origin);
            }
            if (IsPlaneLocked || YAxisDragging)
            {
                RefPt = StartPt;
                YAxisDragging = false;
                return Transform.Rotation(RotAngle, YZPlane.Normal, WorkPlane.Origin);
            }
            return Transform.Unset;
        }

        internal override void OnMouseHover
            (object sender, MouseCallbackEventArgs e)
        {
            // Only a left-button action over the tool starts a rotation.
            if (!IsHovered)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            Point3d pt;

            // Do a hit test
            Point clPt = e.ViewportPoint;
            Line mouseLine;
            e.View.ActiveViewport.GetFrustumLine(clPt.X, clPt.Y, out mouseLine);


            LineCurve c = new LineCurve(mouseLine);
            
            // Exactly one mode flag is set below, paired with the ring that OnPointRejected found
            // nearest: XAxisActive means the XY ring (IsPressed), ZAxisActive the XZ ring
            // (IsAxisLocked), YAxisActive the YZ ring (IsPlaneLocked).
            IsPressed
                = IsPlaneLocked
                = IsAxisLocked
                = false;
            if (XAxisActive)
            {
                IsPressed = true;
                bool worked2 = ZAxisCurve.ClosestPoints(c, out NewPt, out pt);
            }
            else if (ZAxisActive)
            {
                IsAxisLocked = true;
                bool worked2 = YAxisCurve.ClosestPoints(c, out NewPt, out pt);
            }
            else if (YAxisActive)
            {
                IsPlaneLocked = true;
                bool worked2 = XAxisCurve.ClosestPoints(c, out NewPt, out pt);
            }

            // Press point becomes both the reference and the current point, so the first angle
            // measured is zero; cancelling keeps Rhino from handling this click itself.
            if (YAxisActive || ZAxisActive || XAxisActive)
            {
                RefPt = NewPt;
                StartPt = NewPt;
                e.Cancel = true;
            }

            // Restarts the pick counter that OnPointPicked uses to throttle Changed events.
            DragStep = 0; //Clear Click Count
            RaiseOffsetReset(this, null);
        }

        internal void SetRotationAngle(double valueChanged, PlaneGumball.HandleKind gball)
        {
            // Sets the mode flag for the given handle but does not clear the others, so
            // GetTransform's branch order decides which rotation is used if several are set.
            switch (gball)
            {
                case PlaneGumball.HandleKind.XYPlanePoint:
                    IsPressed = true;
                    break;
                case PlaneGumball.HandleKind.YZPlanePoint:
                    IsPlaneLocked = true;
                    break;
                case PlaneGumball.HandleKind.XZPlanePoint:
                    IsAxisLocked = true;
                    break;
            }

            // Expects radians, the unit GetTransform passes to Transform.Rotation.
            RotAngle = valueChanged;
        }

        internal override void OnMouseUp
            (object sender, MouseCallbackEventArgs e)
        {

            if (PopupWindow != null)
                PopupWindow.Close();

            // Value range is 0 to 360; OnPopupClosed reads the entered Distance as degrees.
            PopupWindow = new DistanceInputDialog(0.0, 360.0, true);

            base.OnMouseUp(sender, e);
        }

        protected override bool CanPick()
        {
            // Called on every overlay draw, so planes, circles and hit curves always follow the
            // current WorkPlane and Scale.
            XYPlane = WorkPlane;

            YZPlane = new Plane(WorkPlane.Origin,
                WorkPlane.YAxis, WorkPlane.ZAxis);
            XZPlane = new Plane(WorkPlane.Origin,
                WorkPlane.XAxis, WorkPlane.ZAxis);
            
            YCircle = new Circle(YZPlane, Scale * 0.8);
            ZCircle = new Circle(XZPlane, Scale * 0.8);
            XCircle = new Circle(XYPlane, Scale * 0.8);

            Interval interval = new Interval(0.0, RhinoMath.TwoPI);

            XArc = new Arc(XCircle, interval);
            ZArc = new Arc(ZCircle, interval);
            YArc = new Arc(YCircle, interval);

            // Curve names are crossed with circle names: XAxisCurve is the YZ ring, YAxisCurve the
            // XZ ring and ZAxisCurve the XY ring; the hit tests depend on this pairing.
            XAxisCurve = YArc.ToNurbsCurve();
            YAxisCurve = ZArc.ToNurbsCurve();
            ZAxisCurve = XArc.ToNurbsCurve();

            return true;
        }

        protected override void OnDrawOverlay
            (object sender, DrawEventArgs e)
        {
            base.OnDrawOverlay(sender, e);
            CanPick();
            // When locked, shows the plane's three axes with arrows in addition to the rings.
            if (IsLocked)
            {
                Line lX = new Line(WorkPlane.Origin, XHandle);
                Line lY = new Line(WorkPlane.Origin, YHandle);
                Line lZ = new Line(WorkPlane.Origin, ZHandle);

                e.Display.DrawLine(lX, GumballColors.XAxisColor, 3);
                e.Display.DrawArrow(lX, GumballColors.XAxisColor, 20.0, 1.0);
                e.Display.DrawLine(lY, GumballColors.YAxisColor, 3);
                e.Display.DrawArrow(lY, GumballColors.YAxisColor, 20.0, 1.0);
                e.Display.DrawLine(lZ, GumballColors.ZAxisColor, 3);
                e.Display.DrawArrow(lZ, GumballColors.ZAxisColor, 20.0, 1.0);
            }

            // No point picked yet: draw all rings, highlighting the active one
            if (!IsPointPicked)
            {
                // Each ring takes the colour of the axis normal to it unless it is the active one.
                e.Display.DrawArc(XArc, XAxisActive ? GumballColors.HighlightColor : GumballColors.ZAxisColor, 2);
                e.Display.DrawArc(ZArc, ZAxisActive ? GumballColors.HighlightColor : GumballColors.YAxisColor, 2);
                e.Display.DrawArc(YArc, YAxisActive ? GumballColors.HighlightColor : GumballColors.XAxisColor, 2);

                return;
            }

            if (IsPressed) // on XY arcs
            {
                // Rebuilds the same full XY circle that CanPick makes, so the hit curve matches
                // what is drawn.
                ZAxisCurve = new Arc(XCircle,
                    new Interval(RhinoMath.ToRadians(0.0), RhinoMath.ToRadians(360.0))).ToNurbsCurve();

                // Draw the plane normal
                e.Display.DrawArrow(new Line(WorkPlane.Origin, ZHandle), GumballColors.ZAxisColor, 20.0, 2.0);

                // Draw main rotate Circle
                e.Display.DrawCircle(XCircle,
                    GumballColors.ZAxisColor, 3);

                // Draw Hit Line
                Line l = new Line(WorkPlane.Origin, XCircle.ClosestPoint(NewPt));
                // Two spokes show the swept angle: one to the current point, one to the start of
                // the drag, both projected onto the circle.
                e.Display.DrawLine(l, GumballColors.ZAxisColor, 1);
                l = new Line(WorkPlane.Origin, XCircle.ClosestPoint(StartPt));
                e.Display.DrawLine(l, GumballColors.ZAxisColor, 1);

                e.Display.DrawPoint(XCircle.ClosestPoint(NewPt), GumballColors.ZAxisColor);
                e.Display.DrawPoint(XCircle.ClosestPoint(StartPt), GumballColors.ZAxisColor);
            }
            else if (IsAxisLocked) // on XZ arc
            {

                YAxisCurve = new Arc(ZCircle,
                    new Interval(RhinoMath.ToRadians(0.0), RhinoMath.ToRadians(360.0))).ToNurbsCurve();

                // Draw the plane y axis
                e.Display.DrawArrow(new Line(WorkPlane.Origin, YHandle), GumballColors.YAxisColor, 20.0, 2.0);

                // Draw main rotate Circle
                e.Display.DrawCircle(ZCircle,
                    GumballColors.YAxisColor, 3);

                // Draw Hit Line
                Line l = new Line(WorkPlane.Origin, ZCircle.ClosestPoint(NewPt));
                e.Display.DrawLine(l, GumballColors.YAxisColor, 1);
                l = new Line(WorkPlane.Origin, ZCircle.ClosestPoint(StartPt));
                e.Display.DrawLine(l, GumballColors.YAxisColor, 1);

                e.Display.DrawPoint(ZCircle.ClosestPoint(NewPt), GumballColors.YAxisColor);
                e.Display.DrawPoint(ZCircle.ClosestPoint(StartPt), GumballColors.YAxisColor);

            }
            else if (IsPlaneLocked) // on YZ arc
            {

                XAxisCurve = new Arc(YCircle,
                    new Interval(RhinoMath.ToRadians(0.0), RhinoMath.ToRadians(360.0))).ToNurbsCurve();

                // Draw the plane x axis
                e.Display.DrawArrow(new Line(WorkPlane.Origin, XHandle), GumballColors.XAxisColor, 20.0, 2.0);

                // Draw main rotate Circle
                e.Display.DrawCircle(YCircle,
                    GumballColors.XAxisColor, 3);

                // Draw Hit Line
                Line l = new Line(WorkPlane.Origin, YCircle.ClosestPoint(NewPt));
                e.Display.DrawLine(l, GumballColors.XAxisColor, 1);
                l = new Line(WorkPlane.Origin, YCircle.ClosestPoint(StartPt));
                e.Display.DrawLine(l, GumballColors.XAxisColor, 1);

                e.Display.DrawPoint(YCircle.ClosestPoint(NewPt), GumballColors.XAxisColor);
                e.Display.DrawPoint(YCircle.ClosestPoint(StartPt), GumballColors.XAxisColor);
            }
        }

        protected override void OnPointRejected()
        {
            // Convert 'MouseLine' to a curve
            LineCurve c = new LineCurve(PickLine);
            
            // A very large starting value lets the first ring within the pixel threshold always
            // win; later rings need to be strictly closer.
            double distance = int.MaxValue;
            // Curves exist only after CanPick has run, which first happens on an overlay draw;
            // until then the active flags are left untouched.
            if (ZAxisCurve == null || YAxisCurve == null || XAxisCurve == null)
                return;

            // Initialize to false
            YAxisActive = ZAxisActive = XAxisActive = false;

            // Example: if the YZ ring is 10 units from the pick line and the XY ring 4, with the
            // threshold above both, YZ is chosen first and then replaced by XY.
            if (XAxisCurve.ClosestPoints(c, out Point3d pt, out Point3d pt2))
            {
                double dist = pt.DistanceTo(pt2);
                if (dist <= SizeOf60Pixels)
                {
                    YAxisActive = true;
                    distance = dist;

                }
            }

            if (ZAxisCurve.ClosestPoints(c, out pt, out pt2))
            {
                double dist = pt.DistanceTo(pt2);
                if (dist <= SizeOf60Pixels && dist < distance)
                {
                    YAxisActive = false;
                    distance = dist;
                    XAxisActive = true;
                }
            }

            // Last candidate, so distance need not be updated afterwards.
            if (YAxisCurve.ClosestPoints(c, out pt, out pt2))
            {
                double dist = pt.DistanceTo(pt2);
                if (dist <= SizeOf60Pixels && dist < distance)
                {
                    XAxisActive = YAxisActive = false;
                    ZAxisActive = true;
                }

            }
        }

        protected override void OnPointPicked()
        {
            // Convert 'MouseLine' to a curve.
            LineCurve c = new LineCurve(PickLine);

            Point3d p0, p1;

            // Angle is measured from RefPt, which is the press point until GetTransform moves it,
            // so unlocked drags report the total angle from the press.
            Vector3d v = RefPt - WorkPlane.Origin;
            // XY
            if (IsPressed)
            {
                // Intersect Circle3d and Line                
                ZAxisCurve.ClosestPoints(c, out p0, out p1);
                StartPt = p0;
                Vector3d v2 = StartPt - WorkPlane.Origin;
                // Angle from v to v2 measured in the XY plane around its normal, the same axis
                // GetTransform rotates about.
                RotAngle = Vector3d.VectorAngle(v, v2, XYPlane);
            }
            // XZ
            if (IsAxisLocked)
            {
                bool worked = YAxisCurve.ClosestPoints(c, out p0, out p1);
                StartPt = p0;
                Vector3d v2 = StartPt - WorkPlane.Origin;
                RotAngle = Vector3d.VectorAngle(v, v2, XZPlane);

            }
            // YZ
            if (IsPlaneLocked)
            {
                bool worked = XAxisCurve.ClosestPoints(c, out p0, out p1);
                StartPt = p0;
                Vector3d v2 = StartPt - WorkPlane.Origin;
                RotAngle = Vector3d.VectorAngle(v, v2, YZPlane);
            }

            // Snapping replaces RotAngle, RefPt and StartPt computed above.
            if (ShiftPressed)
            {
                SnapToOrthoAngle();
            }

            // Did something just rotate?
            if (IsPressed || IsPlaneLocked || IsAxisLocked)
            {
                if (!IsLocked)
                {
                    // DragStep counts 0, 1, 2, 3 across picks; on the fourth pick Changed is
                    // raised and counting restarts. SnapToOrthoAngle sets it to 3 on a new snap
                    // value, forcing Changed on this pick.
                    if (DragStep == 3)// Kick out single mouse clicks, but after we start a drag
                    {
                        RaiseChanged(this, null);
                        DragStep = 0;

                    }
                    else
                    {
                        DragStep++;
                    }
                }
                else
                {
                    // Save the rotate transform    
                    Transform rotate = GetTransform();
                    // When locked, the rotation is applied to WorkPlane here instead of being
                    // reported through Changed.
                    WorkPlane.Transform(rotate);
                }
            }            
        }

        protected override void OnPopupClosed
            (object sender, FormClosedEventArgs e)
        {
            // Cancelled or closed dialogs leave the angle unchanged.
            if (PopupWindow.DialogResult != DialogResult.OK)
                return;

            RaiseOffsetReset(this, null);
            // Dialog value is in degrees; for example 90 becomes π/2.
            RotAngle = RhinoMath.ToRadians(PopupWindow.Distance);
            
            // Changed is raised only when a drag flag is set, but DragEnded is raised for every
            // accepted value.
            if (XAxisDragging || ZAxisDragging || YAxisDragging)
            {
                RaiseChanged(this, null);
                
            }


            RaiseDragEnded(this, null);
        }


        // Calculate ortho angle for the work plane
        private void SnapToOrthoAngle()
        {
            // Builds a fixed reference point one Scale from the origin along a direction lying in
            // the rotation plane, so snapped angles are measured from that direction, not from the
            // press point.
            NewPt = new Point3d(WorkPlane.Origin);
            Plane p;

            if (IsPressed)
            {
                p = XYPlane;
                NewPt.Transform(Transform.Translation(XZPlane.Normal * Scale));
            }
            else if (IsAxisLocked)
            {
                p = XZPlane;
                NewPt.Transform(Transform.Translation(XYPlane.Normal * Scale));
            }
            else
            {
                p = YZPlane;
                NewPt.Transform(Transform.Translation(XYPlane.Normal * Scale));

            }

            Vector3d V1 = StartPt - WorkPlane.Origin;

            // Angle from the reference direction to the current ring point in the chosen plane;
            // the loop keeps it within one turn.
            double angle = Vector3d.VectorAngle(NewPt - WorkPlane.Origin, V1, p);
            while (angle > RhinoMath.TwoPI)
            {
                angle -= RhinoMath.TwoPI;
            }

            double orthoRadians = RhinoMath.ToRadians(ApplicationSettings.ModelAidSettings.OrthoAngle);
            // Rounds to the nearest ortho multiple: with a 15° ortho angle, 40° gives 2 with
            // remainder 10°, which exceeds 7.5°, so the result is 3 and the angle 45°.
            int result = (int)(angle / orthoRadians);
            if (angle % orthoRadians > orthoRadians / 2.0)
                result++;
            double resultAngle = orthoRadians * result;

            // A result of a full turn, such as 355° rounding to 360°, wraps to 0.
            if (resultAngle >= 2 * Math.PI)
                resultAngle = 0.0;

            RotAngle = resultAngle;
            // Unchanged snap value leaves DragStep at 0 so no Changed is raised; a new value sets
            // it to 3 so OnPointPicked raises Changed and prints the angle in degrees.
            if (resultAngle == previousAngle)
            {
                DragStep = 0;
            }
            else
            {
                previousAngle = resultAngle;
                DragStep = 3;
                RhinoApp.WriteLine(RhinoMath.ToDegrees(previousAngle).ToString());
            }


            if (RotAngle >= 2 * Math.PI)
                RotAngle = 0.0;

            // Reference becomes the fixed direction and the current point is that direction
            // rotated by the snapped angle, keeping drawing and GetTransform consistent with
            // RotAngle.
            RefPt = new Point3d(NewPt);
            StartPt = new Point3d(NewPt);
            StartPt.Transform(Transform.Rotation(RotAngle, p.Normal, WorkPlane.Origin));

        }

    }
}
