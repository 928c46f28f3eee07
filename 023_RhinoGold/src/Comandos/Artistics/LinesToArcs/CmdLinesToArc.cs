/*
 * Replaces each straight segment of a picked polyline curve with an arc bulged to one side, with a
 * live preview while options are edited. RunCommand takes the curve, copies it into Curve and
 * subscribes the two display handlers; Opcions then loops on command-line options and calls
 * Preview after each change. Preview rebuilds CurvesToAdd and Arc from Curve and hides or shows
 * the picked object, while the handlers draw CurvesToAdd. When the options are accepted, the arcs
 * are joined and added with the picked object's attributes, and the handlers are removed on both
 * the accept and cancel paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RhinoGold.Comandos.Artistics.LinesToArcs
{
    using Rhino;
    using Rhino.Commands;
    using Rhino.Geometry;
    using Rhino.Input;
    using Rhino.Input.Custom;
    using Rhino.Collections;
    using Rhino.Display;
    using Rhino.DocObjects;
    using EvroTra.Tools;

    [System.Runtime.InteropServices.Guid("b672dc9f-ac18-4b33-b794-71b148cc4ecd")]
    public class CmdLinesToArc : Command
    {
        static CmdLinesToArc _instance;
        private ObjRef _selectedObject;

        public CmdLinesToArc()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Distance = 1.0;
            ObjAtt = new ObjectAttributes();
            CurvesToAdd = new List<Curve>();
            Arc = new List<Curve>();
            _instance = this;
        }

        /// <summary>The only instance of this command.</summary>
        public static CmdLinesToArc TheCommand
        {
            get { return _instance; }
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comLinesToArcs; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comLinesToArcs; }
        }

        public double Angle { get; set; }
        public List<Curve> Arc { get; set; }
        public Curve Curve { get; set; }
        public List<Curve> CurvesToAdd { get; set; }
        public bool DeleteOriginal { get; set; }
        public double Distance { get; set; }
        public ObjectAttributes ObjAtt { get; set; }
        public ObjRef Original { get; set; }

        /// <summary>
        /// Returns true when the user accepts with Enter and false on Escape; other inputs, such as
        /// a picked point, just ask again.
        /// </summary>
        public bool Opcions()
        {
            var gp = new GetPoint();
            gp.AcceptNothing(true);
            gp.SetCommandPrompt(RGLocalization.Localize.sOptions);
            var ops1 = new OptionDouble(Distance);
            gp.AddOptionDouble(RGLocalization.Localize.sDistance, ref ops1);
            var ops2 = new OptionDouble(Angle, -720, 720);
            gp.AddOptionDouble(RGLocalization.Localize.sAngle, ref ops2);
            var ops3 = new OptionToggle(DeleteOriginal, RGLocalization.Localize.vbNo, RGLocalization.Localize.vbYes);
            var opIndex3 = gp.AddOptionToggle(RGLocalization.Localize.sDelete_Original, ref ops3);

            // Values are copied before the first preview so that it uses the starting option
            // values.
            Distance = ops1.CurrentValue;
            Angle = ops2.CurrentValue;
            DeleteOriginal = ops3.CurrentValue;

            bool re = Preview();

            while (true)
            {
                GetResult r = gp.Get();

                // Changing any option updates the properties and redraws the preview at once.
                if (r == GetResult.Option)
                {
                    Distance = ops1.CurrentValue;
                    Angle = ops2.CurrentValue;
                    DeleteOriginal = ops3.CurrentValue;

                    Preview();
                }
                else if (r == GetResult.Cancel)
                {
                    return false;
                }
                else if (r == GetResult.Nothing)
                {
                    break;
                }
            }

            return true;
        }
        /// <summary>
        /// Returns false when there is no curve or the curve gives no polyline points; in the
        /// second case the preview lists have already been emptied.
        /// </summary>
        public bool Preview()
        {
            if (Curve == null)
                return false;

            Arc.Clear();
            CurvesToAdd.Clear();

            Polyline plines;
            var re = Curve.TryGetPolyline(out plines);

            if (plines == null)
                return false;
            if (plines.Count == 0)
                return false;

            var plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();    //Plano de trabajo
            var box = new BoundingBox(plines);
            
            // One rotation, by Angle degrees about the construction plane's normal through the
            // centre of all polyline points, is applied to every arc, so the whole result turns as
            // one piece.
            var xformR = Transform.Rotation(RhinoMath.ToRadians(Angle), plane.Normal, box.Center);

            // One arc per pair of consecutive points, so a polyline of n points yields n-1 curves.
            for (int i = 0; i < plines.Count - 1; i++)
            {
                LineCurve line = new LineCurve(plines[i], plines[i + 1]);
                double t1 = line.Domain.T0;
                double t2 = line.Domain.T1;
                double middle = (t2 - t1) / 2;

                Point3d pr = line.PointAt(middle);
                // Example with world XY and Distance 1: segment (0,0,0)-(4,0,0) has midpoint
                // (2,0,0); the move along the segment gives (3,0,0), and the -90 degree turn about
                // the midpoint below gives (2,-1,0), the arc's third point one unit off the
                // segment.
                Vector3d v = new Vector3d(pr - plines[i]);
                v.Unitize();
                v *= Distance;
                Transform xformT = Transform.Translation(v);
                pr.Transform(xformT);

                Transform xformP = Transform.Rotation(RhinoMath.ToRadians(-90), plane.Normal, line.PointAt(middle));
                pr.Transform(xformP);

                Arc arc = new Arc(plines[i], pr, plines[i + 1]);
                // Three collinear points, as with Distance 0, make an invalid arc, so the straight
                // segment is kept instead.
                NurbsCurve ncarc = arc.IsValid ? new NurbsCurve(arc.ToNurbsCurve()) : line.ToNurbsCurve();
                ncarc.Transform(xformR);

             
                CurvesToAdd.Add(ncarc.DuplicateCurve());
                Arc.Add(ncarc.DuplicateCurve());
            }

            // The original is only hidden, not deleted, so cancelling can show it again; on accept
            // it stays hidden.
            if (DeleteOriginal)
            {
                RhinoDoc.ActiveDoc.Objects.Hide(Original, true);
            }
            else
            {
                var rw = RhinoDoc.ActiveDoc.Objects.Show(Original, true);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
            return true;
        }

        protected override void OnHelp()
        {
            Help.RunHelp(Icons.StringTable2.ReadString(285566));
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (RhinoGoldPlugIn.ThePlugin.LicenseManager.ChekUpLicense() == false)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            //Select Objects ******************************************
            var rc = RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_a_curve,
                          false, ObjectType.Curve, out _selectedObject);

            //Return ***********************************************
            if (_selectedObject == null) return Result.Failure;

            _selectedObject.Object().Select(true);

            Original = _selectedObject;
            // A copy is worked on so the picked object's geometry is left unchanged.
            Curve = Original.Curve().DuplicateCurve();
            // Attributes of the picked object are reused so the new curves keep its layer and
            // display settings.
            ObjAtt = Original.Object().Attributes;

            // The bounding box handler widens the view extents to include the preview so the arcs
            // are not clipped; PostDrawObjects draws them.
            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(ConduitCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects += ConduitDraw;

            if (!Opcions())
            {
                DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
                DisplayPipeline.PostDrawObjects -= ConduitDraw;
                // On cancel the original is shown again in case Preview hid it.
                RhinoDoc.ActiveDoc.Objects.Show(Original, true);
                RhinoDoc.ActiveDoc.Views.Redraw();
                return Result.Cancel;
            }

            // Joins the arcs end to end into as few curves as possible; each resulting curve is
            // added to the document.
            var newcurves = Curve.JoinCurves(CurvesToAdd);

            if (newcurves != null)
            {
                foreach (var c in newcurves)
                {
                    var add = RhinoDoc.ActiveDoc.Objects.AddCurve(c, ObjAtt);
                }
            }

            // The handlers are static events, so they are removed to stop drawing the preview
            // after the command ends.
            DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= ConduitDraw;

            return Result.Success;
        }
        public void ConduitCalculateBoundingBox(Object sender, CalculateBoundingBoxEventArgs e)
        {
            if (CurvesToAdd == null)
            {
                return;
            }
            else
            {
                foreach (var c in CurvesToAdd)
                {
                    if (c == null) { continue; }
                    e.IncludeBoundingBox(c.GetBoundingBox(false));
                }
            }
        }
        public void ConduitDraw(Object sender, DrawEventArgs e)
        {
            if (CurvesToAdd == null)
                return;

            foreach (var c in CurvesToAdd)
            {
                if (c == null) { continue; }

                e.Display.DrawCurve(c, System.Drawing.Color.Azure);
            }
        }
    }
}
