/*
 * Rhino command that opens the report window once the document passes a series of checks. It first
 * requires a valid license and records the command for analytics. It may then offer a one-time
 * update of older gems, and it refuses documents that have never been saved. Next it counts
 * visible objects that have no material, leaving out curves, points, pave and text dots. If any
 * are found, the user can stop and get them selected instead. A single modeless ReportDlg is kept
 * in a field and reused across runs until it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Report
{
    [System.Runtime.InteropServices.Guid("718624e5-1e42-4fc2-b666-17cfe73ce64e")]
    public class ReportCmd : Command
    {
        /// <summary>
        ///     Zero constructor. We will NOT import default behavior
        /// </summary>
        public ReportCmd()
        {
            // Instance stays null until this constructor has run once; a later construction
            // replaces it.
            _instance = this;
        }

        /// <summary>
        ///     Public Instance access - there is and can be only ONE instance of this object
        /// </summary>
        public static ReportCmd Instance
        {
            get { return _instance; }
        }

        ///<summary>The only instance of the Report command.</summary>
        private static ReportCmd _instance;

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comReport; }
        }

        public override string LocalName
        {
            get { return Localize.comReport; }
        }

        ReportDlg _reportDlg;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // A failed license check returns before the analytics call and before any other check.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {

                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);
            // The flag is cleared whether or not the user accepted the update, so this prompt is
            // not shown again until the flag is set once more.
            if (RhinoGoldPlugIn.ThePlugin.MustGemUpdated)
            {
                if (Interop.ThereAreRhinoGold30Gems(RhinoDoc.ActiveDoc))
                {

                    if (MessageBox.Show(Localize.sThis_file_contains_RhinoGold_3_0_Gems__Do_you_want_to_update_them_to_RhinoGold_4_0, Localize.AplicationTitle,
                                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        RhinoGoldPlugIn.ThePlugin.UpdateGems();
                    }
                }
                RhinoGoldPlugIn.ThePlugin.MustGemUpdated = false;
            }

            // A document that has never been saved has no name, and the report is refused in that
            // case.
            if (string.IsNullOrEmpty(doc.Name))
            {
                DialogResult r = MessageBox.Show(Localize.sSave_before_report, Localize.AplicationTitle);
                return Result.Failure;
            }
            // Lets check there are objects without material and Visible
            IEnumerable<RhinoObject> lst = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject);
            var geos = new List<Guid>();
            foreach (RhinoObject ro in lst)
            {
                // Hidden objects are skipped entirely, so only visible objects can be flagged.
                if (ro != null && ro.Visible == false) continue;

                RhinoGoldMaterial m;
                // An object with material content is accepted; only objects that reach the end of
                // these checks are collected as lacking a material.
                if (ContentManager.FindContent(ro, out m)) continue;
                // Do not consider curves, points text dots or pave as errors
                if (ro is CurveObject)continue;
                if(ro is PointObject)continue;
                if (ro is PaveObject)continue;

                
                    
                if (ro is TextDotObject) continue;

                geos.Add(ro.Id);
            }
            if (geos.Count > 0)
            {
                // For example, with three flagged objects the count 3 is formatted into the
                // warning. Answering No selects those objects and redraws the views so the user
                // can find them, then returns without opening the report. Answering Yes continues
                // to the report.
                if (MessageBox.Show(String.Format(Localize.sObjets_with_unknow_material, geos.Count), Localize.AplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    foreach (Guid rObject in geos)
                    {
                        bool s = RhinoDoc.ActiveDoc.Objects.Select(rObject);
                    }
                    RhinoDoc.ActiveDoc.Views.Redraw();
                    return Result.Success;
                }
            }

            // Once the modeless dialog is closed it is disposed, so the stale reference is dropped
            // and a new dialog is built below.
            if (_reportDlg != null)
            {
                if (_reportDlg.IsDisposed)
                {
                    _reportDlg = null;
                }
            }
            if (_reportDlg == null)
            {
                _reportDlg = new ReportDlg();
            }
            // A dialog that is already showing is left as it is rather than shown a second time.
            if (!_reportDlg.Visible)
            {
                _reportDlg.Show(RhinoApp.MainWindow());
            }

            return Result.Success;
        }
    }
}
