/*
 * Places profile curves between two rails and can sweep them. After a license check the user picks
 * two rails and then the profiles in order. Each profile becomes a ProfileOnTwoRails built from
 * both rails, the curve and a parameter spaced evenly along the first rail. The resulting curves
 * are added to the document and, if chosen, passed with both rails to Rhino's Sweep2 by script
 * inside one undo record. Profiles get no planarity or orientation check here, and the list and
 * rail fields are rebuilt on every run.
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

using EvroTra.Tools;


namespace RhinoGold.Comandos.Modelling.PlaceProfiles
{
    [System.Runtime.InteropServices.Guid("8eb65932-2bd9-4050-98fa-15f3e3bd23ca")]
    [CommandStyle(Style.ScriptRunner)]
    public class PlaceCurvesOn2Rails : Command
    {
        private static PlaceCurvesOn2Rails _instance;
        private List<ProfileOnTwoRails> ProfileOnTwoRailsList;
        private Curve Rail;
        private Curve Rail2;

        public PlaceCurvesOn2Rails()
        {
            _instance = this;
        }

        ///<summary>The single instance of this command.</summary>
        public static PlaceCurvesOn2Rails Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comPlaceCurvesOn2Rails; }
        }

        public override string LocalName
        {
            get { return Localize.comPlaceCurvesOn2Rails; }
        }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("PlaceCurvesOn2Rails");
            base.OnHelp();
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicensed())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            ProfileOnTwoRailsList = new List<ProfileOnTwoRails>();

            ObjRef[] obj;
            Result rslt = RhinoGet.GetMultipleObjects(Localize.sSelect_two_rails_and_profiles__in_order_, true, ObjectType.Curve, out obj);
            if (obj == null) return Result.Failure;
            // At least two rails and one profile are required.
            if(obj.Length < 3) return Result.Failure;

            Rail = obj[0].Curve();
            Rail2 = obj[1].Curve();
            // Spacing follows only the first rail's domain and closedness. An open rail spreads
            // the profiles across both ends, and a closed rail stops them one step short of the
            // seam; for example, an open rail on 0..6 with four profiles gives step 2 and t = 0,
            // 2, 4, 6.
            int ProfilesCount = obj.Length - 2;
            if (!Rail.IsClosed)
                ProfilesCount--;

            double step;

            // Zero occurs only for an open rail with a single profile, which then sits at
            // Domain.Min and avoids a division by zero.
            if (ProfilesCount == 0) step = Rail.Domain.Max - Rail.Domain.Min;
            else step = (Rail.Domain.Max - Rail.Domain.Min) / ProfilesCount;

            for (int i = 2; i < obj.Length; i++)
            {
                // Subtracting 2 counts the profiles from zero, because the two rails occupy the
                // first two selection slots.
                double t = Rail.Domain.Min + (step * (i - 2));

                var c = obj[i].Curve();

                // Each placement is created enabled and is disabled again once its ProfileCurve
                // has been added to the document.
                ProfileOnTwoRails profile = new ProfileOnTwoRails(Rail, Rail2, c, t){ Enable = true};

                ProfileOnTwoRailsList.Add(profile);
            }

            bool use_sweep = true;
            RhinoGet.GetBool(Localize.sCreate_Sweep, true, Localize.sNO, Localize.sYES, ref use_sweep);

            List<Guid> resultList = new List<Guid>();
            // One undo record covers the added curves and the sweep, so a single undo reverts
            // both.
            uint id = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comPlaceCurvesOn2Rails);
            foreach (ProfileOnTwoRails v in ProfileOnTwoRailsList)
            {
                Guid gui = RhinoDoc.ActiveDoc.Objects.AddCurve(v.ProfileCurve);
                resultList.Add(gui);
                v.Enable = false;
            }

            // Clearing the selection keeps previously selected objects out of the Sweep2 script,
            // which selects its inputs by ID.
            int _1id = RhinoDoc.ActiveDoc.Objects.UnselectAll();
            if (use_sweep)
            {
                // Both rail IDs go first in pick order, then the placed profiles; the trailing
                // Enters close the selection and accept the remaining prompts.
                string Command = string.Format("!-_Sweep2 _SelID {0} _SelID {1} ", obj[0].ObjectId, obj[1].ObjectId);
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
