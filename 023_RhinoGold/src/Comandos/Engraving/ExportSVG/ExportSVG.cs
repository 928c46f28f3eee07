/*
 * Exports selected objects of any type to an SVG file, but only when the enterprise license check
 * passes. The selection becomes a list of object references, which goes with the chosen path to
 * SVG.ExportToSvg, and a true result returns Success. A false result shows a message naming
 * millimeters and inches as the allowed units and pointing to support, then fails. Cancelling the
 * save dialog fails without any message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using RGLocalization;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Engraving.ExportSVG
{
    [Guid("28e0bfca-3225-4ec3-9263-1467ad19d387")]
    public class ExportSVG : Command
    {
        public ExportSVG()
        {
            Instance = this;
        }

        public static ExportSVG Instance { get; private set; }

        public override string EnglishName
        {
            get { return Common.comExportSVG; }
        }

        public override string LocalName
        {
            get { return Localize.comExportSVG; }
        }

        /// <summary>
        /// Opens the help topic keyed TOOLS-EXPORTSVG, then runs the base help handling.
        /// </summary>
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("TOOLS-EXPORTSVG");
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseChecker.IsEnterprise())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            ObjRef[] addedobjrefs;
            RhinoGet.GetMultipleObjects(Localize.sSelect_objects_to_export, true, ObjectType.AnyObject, out addedobjrefs);
            if (addedobjrefs == null)
                return Result.Failure;

            SaveFileDialog ofd = new SaveFileDialog();
            ofd.Filter = Localize.ExportSVGFileFormat;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string filename = ofd.FileName;
                // The exporter receives ObjRef references rather than extracted geometry, so no
                // filtering by object type happens here.
                List<ObjRef> all_geometries = addedobjrefs.ToList();

                if (SVG.ExportToSvg(all_geometries, filename))
                {
                    return Result.Success;
                }

                // The two localized strings are joined directly, with no separator added here.
                DialogResult result = MessageBox.Show(Localize.sThe_Svg_exporter_failed_the_units_allowed_to_export_are_milimiters_and_inches
                                                  + Localize.sIf_your_problem_persist_after_that_please_contact_support_);
            }

            return Result.Failure;
        }
    }
}
