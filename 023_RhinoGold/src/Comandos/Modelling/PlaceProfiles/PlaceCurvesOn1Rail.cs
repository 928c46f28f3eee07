/*
 * Places profile curves along a single rail and can sweep them. After a license check the user
 * picks the rail and then the profiles in order. Each profile must be planar with its plane normal
 * along world Z, and each becomes a ProfilePlaceOneRail at an evenly spaced rail parameter, with
 * its width and height taken from its bounding box. The placed curves are then added to the
 * document and, if the user agrees, passed with the rail to Rhino's Sweep1 by script, all inside
 * one undo record. The list and rail fields are rebuilt on every run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RGLocalization;

using RhinoGold;
using EvroTra;


namespace RhinoGold.Comandos.Modelling.PlaceProfiles
{
    [System.Runtime.InteropServices.Guid("860ed022-53d7-4464-99c4-be5daccfce51")]
    [CommandStyle(Style.ScriptRunner)]
    public class PlaceCurvesOn1Rail : Command
    {
        private static PlaceCurvesOn1Rail _instance;
        private List<EvroTra.Objects.ProfilePlaceOneRail> ProfilePlaceOneRailList;
        private Curve RailCurve;

        public PlaceCurvesOn1Rail()
        {
            _instance = this;
        }

        ///<summary>The single instance of this command.</summary>
        public static PlaceCurvesOn1Rail Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comPlaceCurvesOn1Rail; }
        }

        public override string LocalName
        {
            get { return Localize.comPlaceCurvesOn1Rail; }
        }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("PlaceProfiles");
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicensed())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            ProfilePlaceOneRailList = new List<EvroTra.Objects.ProfilePlaceOneRail>();

            ObjRef[] obj;
            RhinoGet.GetMultipleObjects(Localize.sSelect_rail_and_profiles__in_order_, true, ObjectType.Curve, out obj);
            // Fewer than two curves means no profile was picked, so the command stops before
            // touching the document.
            if (obj == null) return Result.Failure;
            if(obj.Length < 2) return Result.Failure;

            RailCurve = obj[0].Curve();
            // ProfilesCount becomes the number of gaps between profiles. An open rail puts the
            // first and last profiles on its two ends, while a closed rail needs one gap per
            // profile so that none lands back on the seam.
            int ProfilesCount = obj.Length - 1;
            if (!RailCurve.IsClosed)
                ProfilesCount--;

            double step;

            // Only an open rail with one profile gives zero, and that single profile gets t =
            // Domain.Min. For a domain of 0..10 with three profiles, an open rail gives step 5 and
            // t = 0, 5, 10, and a closed rail gives step 3.33 and t = 0, 3.33, 6.67.
            if (ProfilesCount == 0)
            {
                step = RailCurve.Domain.Max - RailCurve.Domain.Min;
            }
            else
            {
                step = (RailCurve.Domain.Max - RailCurve.Domain.Min) / (ProfilesCount);
            }

            for (int i = 1; i < obj.Length; i++)
            {
                double t = RailCurve.Domain.Min + (step * (i - 1));
                var c = obj[i].Curve();
                Plane p;
                bool FailPlane = false;
                if (c.TryGetPlane(out p))
                {
                    Vector3d v = p.ZAxis;
                    // IsParallelTo returns 0 only when the vectors are not parallel, so a plane
                    // facing either up or down passes, while a tilted plane or a non-planar curve
                    // fails.
                    if (v.IsParallelTo(Vector3d.ZAxis) == 0)
                    {
                        FailPlane = true;
                    }
                }else{
                    FailPlane = true;
                }

                // One rejected profile ends the whole command before anything is added to the
                // document.
                if (FailPlane)
                {
                    DialogResult rvl = MessageBox.Show(Localize.sCurveMustBePlannarOnTopCPlane);
                    return Result.Failure;
                }

                var rgPlo = new EvroTra.Objects.ProfilePlaceOneRail(obj[0].ObjectId, t);

                var rgc = new EvroTra.Geometry.RGCurve(c.ToNurbsCurve(), EvroTra.Geometry.RGCurve.CurveType.Profile, Localize.sCurve);
                rgPlo.ProfileTemplateCurve = rgc;

                var oppRail = rgPlo.Parameters;

                // The accurate world-axis box supplies the profile size: its Y extent becomes
                // Height and its X extent becomes Witdh, which suits profiles drawn flat on the
                // top plane.
                BoundingBox b = c.GetBoundingBox(true);

                oppRail.Height = b.Max.Y - b.Min.Y;
                oppRail.Witdh = b.Max.X - b.Min.X;

                rgPlo.SetParameters(oppRail, true);

                rgPlo.Enabled = true;
                ProfilePlaceOneRailList.Add(rgPlo);
            }

            bool use_sweep = true;
            // The default is true, so pressing Enter keeps the sweep; the options read NO for
            // false and YES for true.
            RhinoGet.GetBool(Localize.sCreate_Sweep, true, Localize.sNO, Localize.sYES, ref use_sweep);

            List<Guid> resultList = new List<Guid>();
            // The undo record spans both the added curves and the scripted sweep, so a single undo
            // reverts them together.
            uint id = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comPlaceCurvesOn1Rail);
            for (var i = 0; i < ProfilePlaceOneRailList.Count; i++)
            {
                Guid gui = RhinoDoc.ActiveDoc.Objects.AddCurve(ProfilePlaceOneRailList[i].CurveProfile);
                resultList.Add(gui);
                // Once its CurveProfile has been added to the document, each placement is switched
                // off through both the Enabled property and Enable(false).
                ProfilePlaceOneRailList[i].Enabled = false;
                ProfilePlaceOneRailList[i].Enable(false);
            }

            // Clearing the selection first means the Sweep1 script works only on the objects it
            // selects by ID.
            int _1id = RhinoDoc.ActiveDoc.Objects.UnselectAll();
            if (use_sweep)
            {
                // The rail ID comes first, followed by the profiles in placement order; the two
                // Enter tokens close the selection and accept the command's remaining prompts.
                string Command = string.Format("!-_Sweep1 _SelID {0} ", obj[0].ObjectId);
                foreach (Guid g in resultList)
                {
                    Command += string.Format("_SelID {0} ", g);
                }
                Command += " _Enter" + " _Enter";
                bool succ = RhinoApp.RunScript(Command, true);
            }
            bool success = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(id);
            return Result.Success;
        }
    }


}
