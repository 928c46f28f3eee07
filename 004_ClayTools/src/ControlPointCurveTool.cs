/*
 * Lets the user pick control points in Rhino and previews a control-point curve through them, with
 * points that can be hovered and dragged. EditCurve runs the point-picking loop, while the class,
 * as an enabled mouse callback, tracks the hovered point on mouse move and moves it during a drag.
 * The draw-overlay handler paints the control polygon and the curve, and it also sets the pick
 * radius used by hover testing. The point list, selectedIndex, isDragging, isClosed and
 * resultCurve are shared by all these paths, and each change rebuilds resultCurve from the list.
 * The mouse handlers and overlay take effect only between the enable/subscribe and
 * disable/unsubscribe steps of EditCurve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.UI;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Display;
using Rhino.Render;
using Rhino.Input.Custom;
using Rhino.Input;

using System.Drawing;

using Clayoo;

using Clayoo.Kernel.Geometry.BaseGeometry;



 



namespace ClayTools
{
    class ControlPointCurveTool : MouseCallback
    {
        /// <summary>
        /// Points in pick order; a closed curve is built from a copy with the first point appended,
        /// so the list itself does not hold the repeated point.
        /// </summary>
        List<Point3d> controlPoints;
        Curve resultCurve;
        bool isClosed = false;
        bool isDragging = false;
        GetPoint pointGetter;
        private ClayooSurface surface;

        /// <summary>
        /// Index of the control point under the cursor, or -1 when none is hovered; OnMouseDown
        /// starts a drag only when it is not -1.
        /// </summary>
        int selectedIndex;
        /// <summary>
        /// Hover radius in world units, refreshed by OnDrawOverlay; until the overlay has run with
        /// at least one point it stays 0, so no point can be hovered.
        /// </summary>
        double pickDistance;

        public ControlPointCurveTool()
        {
            controlPoints = new List<Point3d>();

            pointGetter = new GetPoint();

            pointGetter.SetCommandPrompt(LocalizationGlobal.Localization.Localize.sPick_a_point );
            // Lets Enter with no point return GetResult.Nothing, which ends the editing loop.
            pointGetter.AcceptNothing(true);

        }

        public Curve ResultCurve
        {
            get { return resultCurve; }
            set { resultCurve = value; }
        }

        public List<Point3d> ControlPoints
        {
            get { return controlPoints; }
            set { controlPoints = value; }
        }

        // 手动拖动调整曲线
        public bool EditCurve()
        {


            // Enabling the callback and hooking the overlay make hover, drag and preview active
            // only for the loop; both are undone before returning.
            Enabled = true;


            DisplayPipeline.DrawOverlay += OnDrawOverlay;



            bool boDo = true;

            
            

            // The toggle is created once so its value survives each pass, while the options
            // themselves are cleared and re-added every iteration.
            OptionToggle isClose = new OptionToggle(isClosed,LocalizationGlobal.Localization.Localize.sNO ,LocalizationGlobal.Localization.Localize.sYes );
            while (boDo)
            {
                pointGetter.ClearCommandOptions();
                int closeIndex = pointGetter.AddOptionToggle((LocalizationGlobal.Localization.Localize.sClose ), ref isClose);
                int undoIndex = pointGetter.AddOption(LocalizationGlobal.Localization.Localize.sUndo );


                GetResult res = pointGetter.Get();
   


                switch (res)
                {
                    case GetResult.Nothing:

                        boDo = false;

                        break;
                    case GetResult.Cancel:
                        boDo = false;

                        break;
                    case GetResult.Option:

                        int optInd = pointGetter.OptionIndex();


                        if (undoIndex == optInd)
                        {
                            // Undo on an empty list does nothing; otherwise it drops the last
                            // point and clears the hover index, which could point past the
                            // shortened list.
                            if (controlPoints.Count > 0)
                            {
                                controlPoints.RemoveAt(controlPoints.Count - 1);
                                selectedIndex = -1;
                            }

                        }
                        // Any option, including the Close toggle, falls through to rebuild the
                        // curve and surface with the current closed state.
                        if (controlPoints != null)
                        {
                            List<Point3d> newP = new List<Point3d>(controlPoints);
                            // isClosed is only updated here, so choosing the Close toggle is what
                            // changes later point and drag rebuilds.
                            isClosed = isClose.CurrentValue;
                            if (controlPoints.Count >= 1)
                            {

                                if (isClosed)
                                {
                                    // Appending the first point closes the polygon: A, B, C
                                    // becomes A, B, C, A.
                                    newP.Add(controlPoints[0]);
                                }
                                Curve cur = Curve.CreateControlPointCurve(newP);
                                if (cur != null)
                                {
                                    // Only a valid curve replaces resultCurve; otherwise the
                                    // previous preview is kept.
                                    if (cur.IsValid)
                                    {
                                        resultCurve = cur.DuplicateCurve();
                                    }
                                }
                                SurfaceBuilder.CreateSurfaceFromPoints(newP, out surface);
                                RhinoDoc.ActiveDoc.Views.Redraw();
                            }
                        }

                        break;
                    case GetResult.Point:
                        // A click that finishes a drag comes back as a point result; it ends the
                        // drag and rebuilds instead of adding a new point.
                        if (isDragging)
                        {
                            isDragging = false;
                            RebuildCurve();
                        }
                        else
                        {
                            Point3d curPt = pointGetter.Point();

                            controlPoints.Add(curPt);
                            List<Point3d> newP = new List<Point3d>(controlPoints);

                            if (isClosed)
                            {
                                newP.Add(controlPoints[0]);
                            }
                            Curve cur = Curve.CreateControlPointCurve(newP);
                            if (cur != null)
                            {
                                if (cur.IsValid)
                                {
                                    resultCurve = cur.DuplicateCurve();
                                }
                            }
                            RhinoDoc.ActiveDoc.Views.Redraw();
                        }
                        break;  

                }               

            }

            Enabled = false;
            DisplayPipeline.DrawOverlay -= OnDrawOverlay;

            // Reports success only when at least three control points were placed, whether the
            // loop ended by Enter or by cancel.
            return controlPoints.Count > 2;
        }

        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {

            // A drag needs a hovered point; the point then follows the mouse in OnMouseMove until
            // the next picked point ends the drag.
            if (!isDragging && selectedIndex > -1)
            {
                isDragging = true;
            }

        }


        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            Line sightLine;
            // The frustum line passes through the cursor from the near to the far plane and serves
            // both dragging and hover testing.
            e.View.ActiveViewport.GetFrustumLine(e.ViewportPoint.X, e.ViewportPoint.Y, out sightLine);


            if (isDragging)
            {
                if (selectedIndex == -1) return;


                Plane plane = e.View.ActiveViewport.ConstructionPlane();


                double projectParam;

                // The dragged point is placed where the sight line meets the active construction
                // plane, so dragging keeps the point on that plane.
                Intersection.LinePlane(sightLine, plane, out projectParam);
                Point3d sspt = sightLine.PointAt(projectParam);

                controlPoints[selectedIndex] = sspt;

                RebuildCurve();
            }
            else
            {
                // Hover testing picks the first point whose distance to the sight line is under
                // pickDistance; returning early skips the base handler.
                selectedIndex = -1;

                for (int i = 0; i < controlPoints.Count; i++)
                {
                    Point3d closestPointOnLine = sightLine.ClosestPoint(controlPoints[i], false);
                    double closeDis = closestPointOnLine.DistanceTo(controlPoints[i]);
                    if (closeDis < pickDistance)
                    {
                        selectedIndex = i;
                        return;
                    }
                }
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Rebuilds the preview from the point list, appending the closing point when closed is
        /// on.
        /// </summary>
        private void RebuildCurve()
        {
            List<Point3d> newP = new List<Point3d>(controlPoints);
            if (isClosed)
            {
                newP.Add(controlPoints[0]);
            }

            Curve cur = Curve.CreateControlPointCurve(newP);
            if (cur != null)
            {
                if (cur.IsValid)
                {
                    resultCurve = cur.DuplicateCurve();
                }
            }
        }

        private void OnDrawOverlay(object sender, DrawEventArgs e)
        {
            if (controlPoints.Count < 1) return;



            double tol;
            // GetWorldToScreenScale gives pixels per world unit at the first point; the
            // SqrtEpsilon check avoids dividing by a near-zero scale.
            if (e.Viewport.GetWorldToScreenScale(controlPoints[0], out tol) && tol > RhinoMath.SqrtEpsilon)
            {
            
                // Converts a 60-pixel radius to world units: at 2 pixels per unit the pick
                // distance is 30 units.
                pickDistance = 60.0 / tol;
            }

            var polyline = new Polyline(controlPoints);

            List<Point3d> newP = new List<Point3d>(controlPoints);

            if (isClosed)
            {
                newP.Add(controlPoints[0]);
            }

            // The gray control polygon includes the closing segment when closed is on.
            e.Display.DrawPolyline(newP, Color.Gray);
            if (selectedIndex > -1)
            {
                e.Display.DrawPoint(controlPoints[selectedIndex], PointStyle.ControlPoint, 2, Color.Gray);
                newP.RemoveAt(selectedIndex);
            }

            // The curve is drawn only once a valid one has been built.
            if (resultCurve != null)
            {
                e.Display.DrawCurve(resultCurve, System.Drawing.Color.White, 2);
            }
        }

    }
}
