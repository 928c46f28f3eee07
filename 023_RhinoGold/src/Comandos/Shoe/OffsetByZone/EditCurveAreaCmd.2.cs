/*
 * Lets the user replace a stretch of an existing curve with a new interpolated span. Two picks on
 * the same curve fix the span's start and end points and their end tangents. A third, dynamic pick
 * sets a middle point: on every mouse move, Gp_MouseMove rebuilds a degree-3 curve through the
 * three points, and Gp_DynamicDraw draws it together with the cursor's distance from the original
 * curve. RunCommand and the two handlers share state through instance fields, so the picks must
 * finish before the handlers can use start, end and the tangents. On the final pick, the new span
 * is either joined with the trimmed remains of the original curve, which then replaces it, or
 * added on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Commands;

namespace RhinoGold.Comandos.Shoe.OffsetByZone
{
    [System.Runtime.InteropServices.Guid("51e7b5eb-f54f-452c-b0e8-0e662aa16afb")]
    public class EditCurveAreaCmd : Rhino.Commands.Command
    {
        static EditCurveAreaCmd _instance;
        public EditCurveAreaCmd()
        {
            _instance = this;
        }
        public static EditCurveAreaCmd Instance { get { return _instance; } }
        public override string EnglishName { get { return RGLocalization.Common.comEditCurveArea; } }

        public override string LocalName { get { return RGLocalization.Localize.comEditCurveArea; } }

        /// <summary>
        /// The body is empty, so a help request for this command runs no code here.
        /// </summary>
        protected override void OnHelp()
        {
        }

        #region Fields

        /// <summary>
        /// These instance fields are the state shared with the event handlers.
        /// midInterpolationCurve is a copy of the picked curve, and curve is the span rebuilt on
        /// each mouse move.
        /// </summary>
        Rhino.Geometry.Curve midInterpolationCurve = null;
        Rhino.Geometry.Curve curve = null;
        Rhino.Input.Custom.OptionToggle swapStart = null;
        Rhino.Input.Custom.OptionToggle swapEnd = null;
        Rhino.Input.Custom.OptionToggle trimSecondPoint = null;

        Rhino.Geometry.Point3d start;
        Rhino.Geometry.Point3d end;

        Rhino.Geometry.Vector3d normalStart;
        Rhino.Geometry.Vector3d normalEnd;

        #endregion

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // Get first point
            Rhino.Input.Custom.GetPoint getPoint = new Rhino.Input.Custom.GetPoint();

            // Snapping to curves lets PointOnCurve report the curve under the pick and its
            // parameter. If the pick is not on a curve, the command fails.
            getPoint.EnableSnapToCurves(true);
            var result = getPoint.Get();
            double t;
            var curveOut = getPoint.PointOnCurve(out t);
            var objRef = getPoint.PointOnObject();

            if (curveOut == null)
            {
                return Rhino.Commands.Result.Failure;
            }

            start = getPoint.Point();

            double t2;
            var curveOut1 = getPoint.PointOnCurve(out t2);

            // The tangent of the picked curve at the first point becomes the start tangent of the
            // new span.
            normalStart = curveOut.TangentAt(t2);

            midInterpolationCurve = curveOut.DuplicateCurve();

            // Get second point 
            Rhino.Input.Custom.GetPoint getPoint2 = new Rhino.Input.Custom.GetPoint();

            getPoint2.EnableSnapToCurves(true);
            result = getPoint2.Get();

            double t3;
            var curveOut2 = getPoint2.PointOnCurve(out t3);

            var objRef2 = getPoint2.PointOnObject();

            end = getPoint2.Point();

            double t4;
            var curveOut3 = getPoint2.PointOnCurve(out t4);

            // The parameter from the second pick is evaluated on the copy of the first curve. This
            // matches the second pick's curve only because the check below requires both picks to
            // be on the same object.
            normalEnd = midInterpolationCurve.TangentAt(t4);

            if (curveOut2 == null)
            {
                return Rhino.Commands.Result.Failure;
            }

            // Both picks must come from one document object, because that object's attributes are
            // reused and the object is deleted when trimming.
            if (objRef == null || objRef2 == null || objRef.ObjectId != objRef2.ObjectId)
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThe_points_must_be_on_the_same_curve);
                return Rhino.Commands.Result.Failure;
            }

            swapStart = new Rhino.Input.Custom.OptionToggle(false, RGLocalization.Localize.vbNo, RGLocalization.Localize.vbYes);
            swapEnd = new Rhino.Input.Custom.OptionToggle(false, RGLocalization.Localize.vbNo, RGLocalization.Localize.vbYes);
            // Trimming is on by default, so by default the new span replaces part of the original
            // curve. The two flip toggles start off.
            trimSecondPoint = new Rhino.Input.Custom.OptionToggle(true, RGLocalization.Localize.vbNo, RGLocalization.Localize.vbYes);

            var gp = new Rhino.Input.Custom.GetPoint();

            gp.MouseMove += Gp_MouseMove;
            gp.DynamicDraw += Gp_DynamicDraw;

            var index = gp.AddOptionToggle(RGLocalization.Localize.sFlipStart, ref swapStart);
            gp.AddOptionToggle(RGLocalization.Localize.sFlipEnd, ref swapEnd);
            var index1 = gp.AddOptionToggle(RGLocalization.Localize.sTrim, ref trimSecondPoint);

            bool run = true;
            // Choosing an option changes a toggle and keeps looping; a picked point ends the loop;
            // any other result, such as Escape, cancels the command.
            while (run)
            {
                var getResult = gp.Get();
                if (getResult == Rhino.Input.GetResult.Point)
                {
                    run = false;
                }
                else if (getResult != Rhino.Input.GetResult.Option)
                {
                    return Rhino.Commands.Result.Cancel;
                }
            }

            if (curve != null)
            {
                if (trimSecondPoint.CurrentValue)
                {
                    double param1, param2;

                    // Projects the new span's ends onto the original curve. For example, on a
                    // domain of 0 to 10 with ends projecting to 7 and 3, the values are swapped to
                    // 3 and 7. The pieces from 0 to 3 and from 7 to 10 are kept, joined with the
                    // new span, added with the original attributes, and the original curve is
                    // deleted.
                    bool s = midInterpolationCurve.ClosestPoint(curve.PointAtStart, out param1);
                    bool e = midInterpolationCurve.ClosestPoint(curve.PointAtEnd, out param2);

                    if (param1 > param2)
                    {
                        var t1 = param2;
                        param2 = param1;
                        param1 = t1;
                    }

                    var c1 = midInterpolationCurve.Trim(midInterpolationCurve.Domain.Min, param1);
                    var c2 = midInterpolationCurve.Trim(param2, midInterpolationCurve.Domain.Max);

                    List<Rhino.Geometry.Curve> curves = new List<Rhino.Geometry.Curve>();

                    if (c1 != null && c1.IsValid)
                        curves.Add(c1);

                    if (c2 != null && c2.IsValid)
                        curves.Add(c2);

                    curves.Add(curve);

                    var joinedCurves = Rhino.Geometry.Curve.JoinCurves(curves);

                    var att = objRef.Object().Attributes;

                    foreach (var crv in joinedCurves)
                    {
                        var id = doc.Objects.AddCurve(crv, att);
                    }

                    var x = doc.Objects.Delete(objRef, true);
                }
                else
                {
                    // With trimming off, only the new span is added, using default attributes, and
                    // the original curve stays in the document.
                    var id = doc.Objects.AddCurve(curve);
                }
            }

            doc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }

        #endregion

        /// <summary>
        /// Draws the current span in purple. It also draws a white line from the closest point on
        /// the original curve to the cursor, labelled with that distance.
        /// </summary>
        private void Gp_DynamicDraw(object sender, Rhino.Input.Custom.GetPointDrawEventArgs e)
        {
            if (curve != null)
            {
                e.Display.DrawCurve(curve, System.Drawing.Color.Purple, 2);

                if (midInterpolationCurve != null)
                {
                    double t;
                    var ret = midInterpolationCurve.ClosestPoint(e.CurrentPoint, out t);
                    var point = midInterpolationCurve.PointAt(t);

                    var l = new Rhino.Geometry.Line(point, e.CurrentPoint);

                    e.Display.DrawLine(l, System.Drawing.Color.White, 2);
                    double d = point.DistanceTo(e.CurrentPoint);
                    string s = string.Format(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(268486), d);
                    e.Display.Draw2dText(s, System.Drawing.Color.White, point, false, 12);
                }
            }
        }

        private void Gp_MouseMove(object sender, Rhino.Input.Custom.GetPointMouseEventArgs e)
        {
            if (midInterpolationCurve != null)
            {
                var points = new List<Rhino.Geometry.Point3d>() {start, e.Point, end };

                // Vector3d is a struct, so these locals are copies. Reversing them flips the
                // tangents only for this rebuild and leaves the stored fields unchanged.
                var normalStart = this.normalStart;
                var normalEnd = this.normalEnd;

                if (swapStart.CurrentValue)
                    normalStart.Reverse();

                if (swapEnd.CurrentValue)
                    normalEnd.Reverse();

                // Builds a degree-3 curve with uniform knots through start, the cursor and end,
                // using the chosen end tangents. The redraw that follows lets DynamicDraw show the
                // rebuilt curve.
                curve = Rhino.Geometry.Curve.CreateInterpolatedCurve(points, 3,
                 Rhino.Geometry.CurveKnotStyle.Uniform, normalStart, normalEnd);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
    }
}
