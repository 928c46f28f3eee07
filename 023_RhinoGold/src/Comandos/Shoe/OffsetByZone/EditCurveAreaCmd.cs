/*
 * Replaces a stretch of an existing curve with a new interactively drawn curve. The user picks two
 * points on one curve, then moves a third point. On each mouse move, a degree-3 curve is
 * interpolated through the first pick, the cursor and the second pick, with the base curve's
 * tangents at the picks as end tangents. The dynamic draw previews that curve along with its
 * distance to the base curve. On the final pick, the preview is either added alone or spliced into
 * the base curve in place of the span between its ends. The fields carry state from RunCommand to
 * both event handlers, so they are set before the third GetPoint starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;

using RGLocalization;

using System.Drawing;
using System.Runtime.InteropServices;

using Rhino.Input.Custom;
using Rhino.Input;

namespace RhinoGold.Comandos.Shoe.OffsetByZone
{
    [Guid("51e7b5eb-f54f-452c-b0e8-0e662aa16afb")]
    public class EditCurveAreaCmd : Command
    {
        #region Private Fields
        static EditCurveAreaCmd _instance;
        /// <summary>
        /// Written by OnMouseMove and read by OnDynamicDraw and by the final commit step.
        /// </summary>
        Curve previewArc;
        /// <summary>
        /// Duplicate of the first picked curve; it supplies the end tangents and the parameter
        /// space used for trimming.
        /// </summary>
        Curve baseCurve;
        /// <summary>
        /// When on, the start tangent is reversed before interpolation; the Pt2 toggle does the
        /// same for the end tangent.
        /// </summary>
        OptionToggle oPt1Opt;
        OptionToggle oPt2Opt;

        /// <summary>
        /// Starts on, so by default the preview is spliced into the original curve rather than
        /// added beside it.
        /// </summary>
        OptionToggle oTrimOpt;

        /// <summary>
        /// The first and second picks, which become the start and end of the interpolated curve.
        /// </summary>
        Point3d pt;
        Point3d ptRef;

        /// <summary>
        /// Tangents of the base curve at the two picks, used as the interpolated curve's end
        /// directions.
        /// </summary>
        Vector3d vtt1;
        Vector3d vtt2;
        #endregion

        #region Constructors
        public EditCurveAreaCmd()
        {
            _instance = this;
        }
        #endregion

        #region Properties
        public static EditCurveAreaCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comEditCurveArea;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comEditCurveArea;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Overridden with an empty body, so a help request for this command does nothing.
        /// </summary>
        protected override void OnHelp()
        {
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }            

            // 2) Select Curve

            GetPoint gp1 = new GetPoint();
            gp1.EnableSnapToCurves(true);
            GetResult gr = gp1.Get();

            double t1;
            // PointOnCurve returns null when the pick did not land on a curve, which ends the
            // command with Failure below.
            Curve crv1 = gp1.PointOnCurve(out t1);
            ObjRef curveObj = gp1.PointOnObject();

            if (crv1 == null) return Result.Failure;

            
            // node 1 is current mouse
            pt = gp1.Point();

            // 1.1 Store curve direction
            double u;
            gp1.PointOnCurve(out u);
            // Tangent at the first pick's parameter on the picked curve, stored for use as the
            // start direction.
            this.vtt1 = crv1.TangentAt(u);

            // node 1 end
            // node 2 is base curve
            this.baseCurve = crv1.DuplicateCurve();

            GetPoint gp2 = new GetPoint();

            gp2.EnableSnapToCurves(true);
            GetResult gr2 = gp2.Get();

            double t2;
            Curve crv2 = gp2.PointOnCurve(out t2);
            ObjRef curveObjB = gp2.PointOnObject();

            this.ptRef = gp2.Point();

            double v;
            gp2.PointOnCurve(out v);
            // Evaluated on the duplicate of the first curve using the second pick's parameter;
            // this is consistent because both picks are later required to lie on the same object.
            this.vtt2 = baseCurve.TangentAt(v);

            // node 2 end

            if (crv2 == null) return Result.Failure;            

            // Both picks must come from the same document object; a null reference on either side
            // gives false.
            bool canContinue = curveObj != null && curveObjB != null && curveObj.ObjectId == curveObjB.ObjectId ? true : false;

            // if point dont lay on same curve disable node 3 and rest.
            if (!canContinue)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThe_points_must_be_on_the_same_curve);
                return Result.Failure;
            }

            // node 3

            this.oPt1Opt = new OptionToggle(false, Localize.vbNo, Localize.vbYes);
            this.oPt2Opt = new OptionToggle(false, Localize.vbNo, Localize.vbYes);

            // Each toggle is registered with ref, so clicking an option during Get updates
            // CurrentValue, which OnMouseMove reads on the next move.
            this.oTrimOpt = new OptionToggle(true, Localize.vbNo, Localize.vbYes);

            GetPoint gp3 = new GetPoint();

            // block 1 - rebuild and preview the curve area while the mouse moves.
            gp3.MouseMove += new EventHandler<GetPointMouseEventArgs>(OnMouseMove);
            // Each handler is tied to gp3 only, so the preview appears only during the third pick.
            gp3.DynamicDraw += new EventHandler<GetPointDrawEventArgs>(OnDynamicDraw);

            // block 2 - add curve options
            gp3.AddOptionToggle(Localize.sFlipStart, ref this.oPt1Opt);
            gp3.AddOptionToggle(Localize.sFlipEnd, ref this.oPt2Opt);
            gp3.AddOptionToggle(Localize.sTrim, ref this.oTrimOpt);

            bool loop = true;

            // Option clicks and other non-point results repeat the Get; only a picked point leaves
            // the loop, and Cancel exits without adding anything.
            while (loop == true)
            {
                // last block - a picked point ends the loop
                GetResult gr3 = gp3.Get();
                if (gr3 == GetResult.Cancel)
                    return Result.Cancel;
                if (gr3 == GetResult.Point)
                    loop = false;
            }
            
            // If no preview curve exists, nothing is added but the command still reports Success.
            if(this.previewArc != null)
            {
                if(this.oTrimOpt.CurrentValue)
                {
                    double a, b;

                    // The preview's end points are projected back onto the base curve to find
                    // where the span to be replaced begins and ends.
                    baseCurve.ClosestPoint(previewArc.PointAtStart, out a);
                    baseCurve.ClosestPoint(previewArc.PointAtEnd, out b);

                    // Orders the parameters so a is at most b; for example, picks at t=7 and then
                    // t=2 become a=2 and b=7, so h1 covers [Min,2] and h2 covers [7,Max].
                    if(a > b)
                    {
                        var temp = b;
                        b = a;
                        a = temp;
                    }
                    
                    // h1 is curve of curve without previewArc overlay
                    var h1 = baseCurve.Trim(baseCurve.Domain.Min, a);
                    // h1 keeps the part before the replaced span and h2 the part after it.
                    var h2 = baseCurve.Trim(b, baseCurve.Domain.Max);
                    var ls = new List<Curve>();

                    // A piece is left out when Trim yields null or an invalid curve, for example
                    // when a pick sits at a domain end.
                    if (h1 != null && h1.IsValid)
                        ls.Add(h1);
                    if (h2 != null && h2.IsValid)
                        ls.Add(h2);
                    ls.Add(previewArc);

                    // The pieces are joined end to end; if they do not meet, more than one curve
                    // can result, and each is added separately.
                    var curvess = Curve.JoinCurves(ls);
                    // The original object's attributes are reused, so the new curves match its
                    // layer and display settings.
                    var att1 = curveObj.Object().Attributes;

                    foreach (var curve in curvess)
                    {
                        doc.Objects.AddCurve(curve, att1);
                    }

                    // The original is deleted only after its replacements have been added; true
                    // requests a quiet delete.
                    doc.Objects.Delete(curveObj, true);

                }
                else
                    doc.Objects.AddCurve(previewArc);
            }


            doc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }

        private void OnDynamicDraw(object sender, GetPointDrawEventArgs e)
        {

            if (this.previewArc != null)
            {
                // Draws the preview in purple, two pixels wide.
                e.Display.DrawCurve(this.previewArc, Color.Purple, 2);

                if (this.baseCurve != null)
                {
                    double t;

                    // Projects the cursor onto the base curve, then draws a line from that closest
                    // point to the cursor and labels it with the distance between them.
                    this.baseCurve.ClosestPoint(e.CurrentPoint, out t);
                    Point3d closestPoint = this.baseCurve.PointAt(t);
                    Point3d cursorPoint = e.CurrentPoint;

                    e.Display.DrawLine(new Line(closestPoint, cursorPoint), Color.White, 2);

                    double distance = closestPoint.DistanceTo(cursorPoint);

                    // The distance is formatted into a localized message template.
                    var distanceText = string.Format(IXVANOR.Localization.Messages.LbMessage104270, distance);
                    e.Display.Draw2dText(distanceText, Color.White, closestPoint, false, 12);
                }
            }
        }

        private void OnMouseMove(object sender, GetPointMouseEventArgs e)
        {
            // quick exit point
            if (this.baseCurve == null) { return; }

            // generate curve area

            var clPts = new List<Point3d> { pt, e.Point, ptRef };

            // Vector3d is a struct, so Reverse below changes only these local copies and the
            // stored tangents stay unflipped for later moves.
            Vector3d f1 = this.vtt1;
            Vector3d f2 = this.vtt2;


            if (this.oPt1Opt.CurrentValue)
            {
                f1.Reverse();
            }

            if (this.oPt2Opt.CurrentValue)
            {
                f2.Reverse();
            }

            // Degree 3 with uniform knots through the three points, using f1 and f2 as the end
            // tangents; the result replaces the previous preview on every move.
            this.previewArc = Curve.CreateInterpolatedCurve(clPts, 3, CurveKnotStyle.Uniform, f1, f2);

            // Redraws so that OnDynamicDraw shows the new preview immediately.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
    }
}
