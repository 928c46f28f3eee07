/*
 * Lets the user pick one point on each of two curves and returns the curve parameter at each
 * point. PickCurveParameters hooks a display handler that highlights the curve being picked,
 * switching between the curves through mode1 and mode2. During the second pick, a mouse handler
 * updates drawLineEnd so the display handler draws a red line from the first point to the cursor.
 * All this state is static and shared by every call. DynamicPointPicker only creates a GetPoint
 * and attaches a draw handler to it.
 */
using Rhino;
using ApplicationSettings = Rhino.ApplicationSettings;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Input;

namespace ClayTools
{
    public static class CurvePointPicker
    {
        const double epsilon = 0.00001;
        static Curve C1;
        static Curve C2;
        static bool mode1;
        static bool mode2;
        static Point3d C1StartPoint = Point3d.Unset;
        static Point3d C2StartPoint = Point3d.Unset;
        static Point3d drawLineEnd = Point3d.Unset;
        /// <summary>
        /// Counters for C1's end, C1's start, C2's end and C2's start, in that order. Each grows
        /// every time a pick lands exactly on that curve end, so repeated end picks are pushed
        /// further inward. Being static, the counts carry over from call to call.
        /// </summary>
        static int chor0=1, chorlmin=1, cor0max=1, cormaxmax=1;

        public static bool PickCurveParameters(Curve curve1, Curve curve2, out double parameter1, out double parameter2)
        {
            mode1 = true;
            mode2 = false;
            C1 = curve1;
            C2 = curve2;
            // When either pick is not made, both values stay at double.MinValue.
            parameter1 = double.MinValue;
            parameter2 = double.MinValue;

            // The handler must be removed on every exit path, which both returns below do.
            DisplayPipeline.PreDrawObjects += DisplayPipeline_PreDrawObjects;

            RhinoDoc.ActiveDoc.Views.Redraw();

            GetPoint vertPoint = new GetPoint();
            // Passing false keeps the pick on the curve, so a point off the curve cannot be
            // picked.
            bool kk = vertPoint.Constrain(C1 , false);
            vertPoint.SetCommandPrompt(LocalizationGlobal.Localization.Localize.sSet_the_point_on_first_curve);
            GetResult vertPointResult = vertPoint.Get(true);

            if (vertPointResult == GetResult.Point)
            {
                C1StartPoint = vertPoint.Point();
            }
            else
            {
                DisplayPipeline.PreDrawObjects -= DisplayPipeline_PreDrawObjects;
                return false;
            }

            // From here the display handler highlights C2 instead of C1.
            mode1 = false;
            mode2 = true;


            GetPoint vertPoint2 = new GetPoint();
            bool moo = vertPoint2.Constrain(C2 , false);
            vertPoint2.SetCommandPrompt(LocalizationGlobal.Localization.Localize.sSet_the_second_point_on_the_second_curve);
            // Each mouse move stores the cursor point and redraws, which draws the red line from
            // the first point to the cursor.
            vertPoint2.MouseMove += MidDrawCurvePicker_MouseMove; ;

            if (vertPoint2.Get() == GetResult.Point)
            {
                C2StartPoint = vertPoint2.Point();
            }

            bool suc1 = false, suc2 = false ;
            if (C2StartPoint != Point3d.Unset)
            {
               
                suc1 = C1.ClosestPoint(C1StartPoint, out parameter1);
                suc2 = C2.ClosestPoint(C2StartPoint, out parameter2);
                // A pick exactly on an endpoint moves the parameter inward by epsilon times that
                // end's counter. For example, the first pick on C1's end gives t - 0.00001 and the
                // second gives t - 0.00002.
                if (C1StartPoint == C1.PointAtEnd)
                {
                    parameter1 = parameter1 - epsilon * chor0;
                    chor0++;
                }
                if (C1StartPoint == C1.PointAtStart)
                {
                    parameter1 = parameter1 + epsilon * chorlmin;
                    chorlmin++;
                }
                if (C2StartPoint == C2.PointAtEnd)
                {
                    parameter2 = parameter2 - epsilon * cor0max;
                    cor0max++;
                }
                if (C2StartPoint == C2.PointAtStart)
                {
                    parameter2 = parameter2 + epsilon * cormaxmax;
                    cormaxmax++;
                }

            }

            // Cleared so the next call, and the shared display handler, start without stale
            // points.
            C1StartPoint = Point3d.Unset;
            C2StartPoint = Point3d.Unset;
            drawLineEnd = Point3d.Unset;

            vertPoint2.MouseMove -= MidDrawCurvePicker_MouseMove;
            DisplayPipeline.PreDrawObjects -= DisplayPipeline_PreDrawObjects;
            // Both flags start false, so skipping the second pick returns false.
            return (suc1 & suc2);
        }

        private static void DisplayPipeline_PreDrawObjects(object sender, DrawEventArgs e)
        {
            // The red line appears only when both the first point and a cursor position are set.
            if (C1StartPoint != Point3d.Unset)
            {
                if (drawLineEnd != Point3d.Unset)
                {
                    e.Display.DrawLine(new Line(C1StartPoint, drawLineEnd), System.Drawing.Color.Red, 3);
                }
            }
            if (mode1)
            {
                e.Display.DrawCurve(C1, ApplicationSettings.AppearanceSettings.SelectedObjectColor, 6);
            }
            if (mode2)
            {
                e.Display.DrawCurve(C2, ApplicationSettings.AppearanceSettings.SelectedObjectColor, 6);

            }
        }

        private static void MidDrawCurvePicker_MouseMove(object sender, GetPointMouseEventArgs e)
        {
            drawLineEnd = e.Point;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

    }


    class DynamicPointPicker
    {
        GetPoint pickPointfromScreen;

        public DynamicPointPicker()
        {
            pickPointfromScreen = new GetPoint();
            pickPointfromScreen.DynamicDraw += PickPointfromScreen_DynamicDraw;
        }

        public void Run()
        {

        }

        private void PickPointfromScreen_DynamicDraw(object sender , GetPointDrawEventArgs e)
        {
        }
    }
}
