/*
 * Replaces each segment of a picked curve that can be read as a polyline with a three-point arc
 * bulging to one side, and adds the joined result to the document. RunCommand picks the curve and
 * copies it with its attributes, then hooks two display events that draw whatever is in
 * CurvesToAdd. Opcions runs a prompt loop in which every option change calls Preview, which
 * rebuilds CurvesToAdd and Arc from Curve, Distance and Angle. Once the loop returns, RunCommand
 * joins CurvesToAdd, adds the joined curves and unhooks the display events, so Preview must run
 * only while those events are attached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Display;
using Rhino.Collections;
using System.Runtime.InteropServices;
using RGLocalization;

namespace RhinoGold.Comandos.Artistics.LinesToArcs
{
    [System.Runtime.InteropServices.Guid("b672dc9f-ac18-4b33-b794-71b148cc4ecd")]
    public class CmdLinesToArc : Rhino.Commands.Command
    {
        static CmdLinesToArc m_CmdLinesToArc;

        /// <summary>
        /// Object picked by the user in the command.
        /// </summary>
        ObjRef m_SelectedRef;

        List<Curve> m_Arc;
        /// <summary>
        /// List of arcs.
        /// </summary>
        public List<Curve> Arc
        {
            get { return m_Arc; }
            set { m_Arc = value; }
        }

        List<Curve> m_CurvesToAdd;
        /// <summary>
        /// List to add arcs to the document.
        /// </summary>
        public List<Curve> CurvesToAdd
        {
            get { return m_CurvesToAdd; }
            set { m_CurvesToAdd = value; }
        }

        Curve m_Curve;
        /// <summary>
        /// Curve from an object selected.
        /// </summary>
        public Curve Curve
        {
            get { return m_Curve; }
            set { m_Curve = value; }
        }

        ObjRef m_Original;
        /// <summary>
        /// Object selected by user.
        /// </summary>
        public ObjRef Original
        {
            get { return m_Original; }
            set { m_Original = value; }
        }

        ObjectAttributes m_ObjAtt;
        /// <summary>
        /// Atributes of the curve original.
        /// </summary>
        public ObjectAttributes ObjAtt
        {
            get { return m_ObjAtt; }
            set { m_ObjAtt = value; }
        }

        double m_Distance;
        /// <summary>
        /// Distance from arc points to original point.
        /// </summary>
        public double Distance
        {
            get { return m_Distance; }
            set { m_Distance = value; }
        }

        double m_Angle;
        /// <summary>
        /// Angle to rotate the arcs.
        /// </summary>
        public double Angle
        {
            get { return m_Angle; }
            set { m_Angle = value; }
        }

        bool m_DeleteOriginal;
        /// <summary>
        /// Delete the original object.
        /// </summary>
        public bool DeleteOriginal
        {
            get { return m_DeleteOriginal; }
            set { m_DeleteOriginal = value; }
        }

        /// <summary>
        /// The only instance of the CmdLinesToArc command.
        /// </summary>
        public static CmdLinesToArc TheCommand
        {
            get { return m_CmdLinesToArc; }
        }

        /// <summary>
        /// Distance starts at 1 and both lists are created here, so Preview can clear them and the
        /// draw handlers can iterate them before any curve is picked.
        /// </summary>
        public CmdLinesToArc()
        {
            Distance = 1d;
            ObjAtt = new ObjectAttributes();
            CurvesToAdd = new List<Curve>();
            Arc = new List<Curve>();
            m_CmdLinesToArc = this;
        }
        /// <summary>
        /// Name of command for english users.
        /// </summary>
        public override string EnglishName
        {
            get { return Common.comLinesToArcs; }
        }

        /// <summary>
        /// Name of command for local users.
        /// </summary>
        public override string LocalName
        {
            get { return Localize.comLinesToArcs; }
        }
        /// <summary>
        /// Options for the command.
        /// </summary>
        public bool Opcions()
        {
            GetPoint go = new GetPoint();
            go.AcceptNothing(true);
            go.SetCommandPrompt(Localize.sOptions);
            OptionDouble odDis = new OptionDouble(Distance);
            go.AddOptionDouble(Localize.sDistance, ref odDis);

            // The rotation angle is limited to -720..720 degrees.
            OptionDouble odAng = new OptionDouble(Angle, -360d*2, 360d*2);
            go.AddOptionDouble(Localize.sAngle, ref odAng);

            OptionToggle odDel = new OptionToggle(DeleteOriginal, Localize.vbNo, Localize.vbYes);
            go.AddOptionToggle(Localize.sDelete_Original, ref odDel);

            // The options were built from the previous values, and the fields take them here, so
            // the preview and result match the values shown.
            Distance = odDis.CurrentValue;
            Angle = odAng.CurrentValue;
            DeleteOriginal = odDel.CurrentValue;

            // Builds a first preview from the current values before the first prompt appears.
            bool done = Preview();
            while (true)
            {
                GetResult res = go.Get();
                // Any option change copies all three values back and rebuilds the preview; other
                // results, such as a picked point, just prompt again.
                if (res == GetResult.Option)
                {
                    Distance = odDis.CurrentValue;
                    Angle = odAng.CurrentValue;
                    DeleteOriginal = odDel.CurrentValue;
                    Preview();
                    continue;
                }
                else if (res == GetResult.Nothing)
                    break;
                else if (res == GetResult.Cancel)
                {
                    // Cancel empties both lists, so the draw handlers show nothing and
                    // RunCommand's join has no segments to add. The picked object is shown again
                    // in case the preview hid it.
                    CurvesToAdd.Clear();
                    Arc.Clear();
                    RhinoDoc.ActiveDoc.Objects.Show(m_SelectedRef, true);
                    RhinoDoc.ActiveDoc.Views.Redraw();
                    return false;
                }
            }
            // Enter keeps the curves from the last preview, which RunCommand then joins and adds.
            return true;
        }
        public bool Preview()
        {
            if (Curve == null)
                return false;
            // Both lists are cleared so each call replaces the previous arcs instead of appending
            // to them.
            Arc.Clear();
            CurvesToAdd.Clear();
            Polyline pl;
            bool Pline = Curve.TryGetPolyline(out pl);
            if (pl == null)
                return false;
            // Without this check, Count - 1 would be -1 and the counter, starting at 0, would
            // never stop the loop below.
            if (pl.Count == 0)
                return false;
            Plane plane = new Plane();
            plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            BoundingBox bbox = new BoundingBox(pl);
            // The finished arcs are turned by Angle degrees about the construction plane normal,
            // pivoting on the centre of the whole polyline's bounding box, so they rotate as one
            // group.
            Transform rot = Rhino.Geometry.Transform.Rotation(RhinoMath.ToRadians(Angle), plane.Normal, bbox.Center);

            int c = 0;
            // Runs once per segment, so a polyline of n vertices gives n - 1 curves, and a single
            // vertex gives none.
            while (c != pl.Count - 1)
            {
                LineCurve l = new LineCurve(pl[c], pl[c + 1]);
                double a = l.Domain.T0;
                // i is half the domain width and is used as the midpoint parameter of the segment.
                double i = (l.Domain.T1 - a) / 2;
                Point3d PosiAux = l.PointAt(i);
                Vector3d vec = new Vector3d(PosiAux - pl[c]);
                bool uni = vec.Unitize();
                vec *= Distance;
                Transform move = Transform.Translation(vec);
                PosiAux.Transform(move);
                // The midpoint is first pushed Distance along the segment, then turned -90 degrees
                // about the midpoint, which leaves it Distance off to one side. Example: the
                // segment (0,0,0)-(4,0,0), Distance 1, normal (0,0,1): midpoint (2,0,0), moved to
                // (3,0,0), rotated to (2,-1,0), so the arc passes through (0,0,0), (2,-1,0) and
                // (4,0,0).
                Transform ro = Transform.Rotation(RhinoMath.ToRadians(-90), plane.Normal, l.PointAt(i));
                PosiAux.Transform(ro);
                Arc arc = new Arc(pl[c], PosiAux, pl[c + 1]);
                // With Distance 0 the three points are collinear and the arc is invalid, so the
                // straight segment is used instead.
                NurbsCurve nur = arc.IsValid ? new NurbsCurve(arc.ToNurbsCurve()) : l.ToNurbsCurve();
                bool Trans = nur.Transform(rot);
                // Separate copies go to each list, so the two lists never share a curve object.
                CurvesToAdd.Add(nur.DuplicateCurve());
                Arc.Add(nur.DuplicateCurve());
                c++;
            }
            // The picked object is hidden or shown to match the option; in both cases it stays in
            // the document.
            if (DeleteOriginal)
            {
                bool Show = RhinoDoc.ActiveDoc.Objects.Hide(m_SelectedRef, true);
            }
            else
            {
                bool Hide = RhinoDoc.ActiveDoc.Objects.Show(m_SelectedRef, true);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
            return true;
        }
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp(RGLocalization.Localize.URL_LineToArcs);
            base.OnHelp();
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            bool boo = RhinoGoldPlugIn.ThePlugin.KernelPlugin.LicenseIsValid();
            if (!boo)
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // The picked reference is kept in a field so that Preview and Opcions can hide or show
            // the object later.
            Result rc = RhinoGet.GetOneObject(Localize.sSelect_a_curve, false, ObjectType.Curve, out m_SelectedRef);
            if (m_SelectedRef == null)
                return Result.Cancel;
            // Selecting the picked object highlights it while the options are set.
            int aux = m_SelectedRef.Object().Select(true);
            Original = m_SelectedRef;
            // Preview works on a duplicate, so the object in the document is never changed.
            Curve = m_SelectedRef.Curve().DuplicateCurve();
            ObjAtt = m_SelectedRef.Object().Attributes;
            // These handlers draw the preview curves and widen the view's bounding box around
            // them; they stay attached until after the curves are added.
            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(ConduitCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(ConduitDraw);

            bool done = Opcions();

            // Joining merges the touching segments into as few curves as possible. Each joined
            // curve takes the picked object's attributes.
            Curve[] cur2 = Curve.JoinCurves(CurvesToAdd);
            if (cur2 != null)
            {
                foreach (Curve cc in cur2)
                {
                    RhinoDoc.ActiveDoc.Objects.AddCurve(cc, ObjAtt);
                }
            }

            // Removing a new delegate works because delegates with the same target and method
            // compare equal; if they stayed attached, the preview would keep drawing after the
            // command ends.
            DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(ConduitCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(ConduitDraw);

            return Result.Success;
        }
        public void ConduitCalculateBoundingBox(Object sender, CalculateBoundingBoxEventArgs e)
        {
            if (CurvesToAdd == null)
                return;

            // Including every preview curve keeps the view from clipping arcs that reach past the
            // existing objects.
            foreach (Curve c in CurvesToAdd)
            {
                if (c != null)
                    e.IncludeBoundingBox(c.GetBoundingBox(false));
            }
            return;
        }
        public void ConduitDraw(Object sender, DrawEventArgs e)
        {
            if (CurvesToAdd == null)
                return;

            // Preview curves are drawn after the document objects, in a fixed colour, and are not
            // part of the document until RunCommand adds them.
            foreach (Curve c in CurvesToAdd)
            {
                if (c != null)
                    e.Display.DrawCurve(c, System.Drawing.Color.Azure);
            }
            return;
        }


    }
}
