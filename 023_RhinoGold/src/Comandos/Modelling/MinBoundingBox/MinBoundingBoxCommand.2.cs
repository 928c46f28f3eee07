/*
 * Finds a tight oriented box around the selected objects and adds it to the document as a Brep.
 * RunCommand loops on a GetObject prompt, where a precision option picks the rotation step and a
 * toggle decides whether to move the result to the construction plane. CreateBox rotates a plane
 * centred on the geometry about its normal and keeps the rotation with the smallest box volume. It
 * then rotates about the plane's X axis and keeps the rotation with the smallest Z extent. It
 * returns the box Brep and a plane taken from the box's corners. GetBoundingBox unions per-object
 * boxes measured in the current trial plane.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Tools;

#endregion

namespace RhinoGold.Comandos.Modelling.MinBoundingBox
{
    [System.Runtime.InteropServices.Guid("dd5f8e72-4a3a-4d51-98dd-594e31ebe6ff")]
    public class MinBoundingBoxCommand : Command
    {
        /// <summary>
        /// Each construction stores the instance in the static field, so TheCommand returns the
        /// most recently created instance.
        /// </summary>
        public MinBoundingBoxCommand()
        {
            theCommand = this;
        }

        /// <summary>
        /// Cleared and refilled on every selection; the copy-to-CPlane step moves exactly these
        /// objects.
        /// </summary>
        public List<ObjRef> Geom { get; set; } = new List<ObjRef>();

        private static MinBoundingBoxCommand theCommand;

        public static MinBoundingBoxCommand TheCommand
        {
            get { return theCommand; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMinBoundingBox; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comMinBoundingBox; }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.theLicenser.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            GetObject go = new GetObject();
            go.SetCommandPrompt(RGLocalization.Localize.sSelectAObject);
            OptionToggle copy = new OptionToggle(false, RGLocalization.Localize.sOff, RGLocalization.Localize.sOn);

            // The three labels map by position onto Grain, so Low, Mid and High become Medium,
            // High and Highest; the default index 1 (Medium) therefore shows "Mid".
            string[] items = { RGLocalization.Localize.sLow, RGLocalization.Localize.sMid, RGLocalization.Localize.sHigh };
            int listIndex = (int)Grain.Medium;

            while (true)
            {
                // Options are rebuilt on every pass so the list shows the index chosen on the
                // previous pass.
                go.ClearCommandOptions();
                int listOption0 = go.AddOptionList(RGLocalization.Localize.sPrecision, items, listIndex);
                int copyValue = go.AddOptionToggle(RGLocalization.Localize.sCopyToCPlane, ref copy);
                GetResult res = go.Get();
                // Any non-success outcome, such as Escape, returns at once, before the Option and
                // Object checks below.
                if (go.CommandResult() != Result.Success)
                    return go.CommandResult();

                if (res == GetResult.Object)
                {
                    List<GeometryBase> geomBase = new List<GeometryBase>();
                    Geom.Clear();
                    foreach (ObjRef obj in go.Objects())
                    {
                        Geom.Add(obj);
                        GeometryBase geom = obj.Geometry();
                        if (geom != null)
                            geomBase.Add(geom);
                    }

                    Transform xform = new Transform();
                    Brep bestBrep = null;
                    Plane plane = Plane.WorldXY;
                    // GrainCount.G4 is passed, so CreateBox runs both the Z pass and the X pass;
                    // plane starts as WorldXY and comes back as the box's corner plane.
                    CreateBox(geomBase.ToArray(), ref plane, GrainCount.G4, (Grain)listIndex, ref xform, ref bestBrep);

                    if (copy.CurrentValue)
                    {
                        // PlaneToPlane maps from the returned box plane to the active viewport's
                        // construction plane; Objects.Transform with true replaces each selected
                        // original rather than leaving a copy.
                        Plane cPlane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
                        Transform trans = Transform.PlaneToPlane(plane, cPlane);
                        var r = bestBrep.Transform(trans);
                        foreach (ObjRef objRef in Geom)
                        {
                            RhinoDoc.ActiveDoc.Objects.Transform(objRef, trans, true);
                        }
                    }

                    RhinoDoc.ActiveDoc.Objects.AddBrep(bestBrep);
                    RhinoDoc.ActiveDoc.Views.Redraw();
                    return Result.Success;
                }
                // Only the precision list is read here; the toggle updates itself through its ref,
                // and any other result such as Enter ends the loop with Success and adds nothing.
                if (res == GetResult.Option)
                {
                    // Call go.Option() to access the option
                    if (go.OptionIndex() == listOption0)
                        listIndex = go.Option().CurrentListOptionIndex;
                }
                else
                    break;
            }
            return Result.Success;
        }

        enum Grain
        {
            Medium, High, Highest
        }
        enum GrainCount
        {
            G4, G1, G8
        }

        /// <summary>
        /// An empty array returns with the caller's box left unchanged; otherwise the first
        /// object's box in the given plane is grown by each later one.
        /// </summary>
        private void GetBoundingBox(GeometryBase[] geoms, Plane plane, ref BoundingBox reultBBox)
        {
            if (geoms.Length < 1)
                return;
            reultBBox = geoms[0].GetBoundingBox(plane);
            for (int i = 1; i < geoms.Length; i++)
            {
                reultBBox.Union(geoms[i].GetBoundingBox(plane));
            }
        }

        private void CreateBox(GeometryBase[] geoms, ref Plane inPlane, GrainCount RotateCount, Grain precision, ref Transform xForm, ref Brep minBox)
        {
            // The value 5 remains only if precision matches none of the cases; the three Grain
            // values give steps of 1, 0.1 and 0.025 degrees.
            double angle = 5; // default Rotation; 

            switch (precision)
            {
                case Grain.Medium:
                    angle = 1.0;
                    break;
                case Grain.High:
                    angle = 0.1;
                    break;
                case Grain.Highest:
                    angle = 0.025;
                    break;
            }

            Plane pl = inPlane;

            BoundingBox bestBox = new BoundingBox();
            Plane bestPlane = new Plane();
            double bestAngle = 0;
            Transform trans = xForm;

            // first get the bbox aligned to itself  helps with precision at higher computations
            Plane xform = inPlane;
            GetBoundingBox(geoms, xform, ref bestBox);
            // Rotations are taken about the centre of this first box, so each trial spins the
            // frame about the geometry rather than about the input plane's origin.
            pl.Origin = bestBox.Center;

            List<GeometryBase> indexCollectShadow = new List<GeometryBase>();

            // rotate around the Z axis
            if (RotateCount == GrainCount.G4 || RotateCount == GrainCount.G1)
            {
                double bestVolume = double.MaxValue;
                // The trials start at one step, not zero: with a 1 degree step i runs 1, 2, … 359,
                // giving 359 trial boxes, and the 0.025 step gives roughly 14,400.
                for (double i = angle; i < 360.0; i += angle)
                {
                    xform = pl;
                    var result = xform.Rotate(RhinoMath.ToRadians(i), xform.Normal, xform.Origin);
                    BoundingBox trialBBox = new BoundingBox();

                    GetBoundingBox(geoms, xform, ref trialBBox);

                    // Around Z the comparison uses the true box volume; the height along the normal
                    // does not change with this rotation, so a flat box is ranked by its footprint.
                    // The best box and plane are kept along with the trial.
                    var volumeProperties = VolumeMassProperties.Compute(trialBBox.ToBrep());
                    double volume = volumeProperties != null && volumeProperties.Volume > RhinoMath.ZeroTolerance ? volumeProperties.Volume : (trialBBox.Max.X - trialBBox.Min.X) * (trialBBox.Max.Y - trialBBox.Min.Y);
                    // Strictly smaller wins, so on ties the earliest angle is kept; minBox is
                    // rebuilt from the winning plane each time it improves.
                    if (volume < bestVolume)
                    {
                        bestVolume = volume;
                        bestBox = trialBBox;
                        bestAngle = i;
                        bestPlane = xform;
                        var boxOB = new Box(bestPlane, bestBox);
                        minBox = boxOB.ToBrep();
                    }
                }
                // The rotation of the winning angle about the best plane's Z axis starts the
                // transform handed back in xForm.
                trans = Transform.Rotation(RhinoMath.ToRadians(bestAngle), bestPlane.ZAxis, bestPlane.Origin);
                pl = bestPlane;
                xform = bestPlane;
                foreach (GeometryBase geom in geoms)
                {
                    GeometryBase Rshadow = geom.Duplicate();
                    var r = Rshadow.Transform(trans);
                    indexCollectShadow.Add(Rshadow);
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }

            // now rotate around the X axis
            bestAngle = 0;
            bestBox = new BoundingBox();
            // The X pass re-centres on a box built from the original geometry in the best Z
            // plane when the Z pass ran.
            GetBoundingBox(geoms, xform, ref bestBox);
            pl.Origin = bestBox.Center;

            if (indexCollectShadow.Count == 0)
                indexCollectShadow.AddRange(geoms);

            // bestBox was just recomputed in the best Z plane, so an X rotation replaces minBox
            // only if it gives a strictly smaller Z extent than that plane does; otherwise the
            // Z-pass box stands.
            if (RotateCount == GrainCount.G4 || RotateCount == GrainCount.G8)
            {
                for (double i = angle; i < 360.0; i += angle)
                {
                    xform = pl;
                    var result = xform.Rotate(RhinoMath.ToRadians(i), xform.XAxis, xform.Origin);
                    BoundingBox trialBBox = new BoundingBox();
                    GetBoundingBox(geoms, xform, ref trialBBox);

                    // Only the height along the trial plane's normal is compared here, not the
                    // volume used in the Z pass.
                    if (Math.Abs(trialBBox.Max.Z - trialBBox.Min.Z) < Math.Abs(bestBox.Max.Z - bestBox.Min.Z))
                    {
                        bestBox = trialBBox;
                        bestAngle = i;
                        bestPlane = xform;
                        var boxOB = new Box(bestPlane, bestBox);
                        minBox = boxOB.ToBrep();
                    }
                }
                trans = trans * Transform.Rotation(RhinoMath.ToRadians(bestAngle), pl.ZAxis, pl.Origin);
            }

            var conerPts = minBox.DuplicateVertices();
            // The returned plane has its origin at the box's first vertex, its X axis toward the
            // fifth vertex and its Y axis toward the fourth, and the caller uses it as the source
            // frame for the construction-plane move.
            inPlane = new Plane(conerPts[0], conerPts[4], conerPts[3]);
            xForm = trans;
        }
    }
}
