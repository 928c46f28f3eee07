/*
 * Writes selected curves to an HPGL file, but only when the enterprise license check passes. The
 * user selects objects of any type and then picks an output path. Only objects whose geometry is a
 * Curve are duplicated into a list, which goes to HPGL.CrearHPGL. A message box then reports
 * whether the file was created. Once a file has been chosen the command returns Success, whatever
 * the export outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ExtensionLibrary;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Geometry;
using Rhino.Input.Custom;
using RGLocalization;
using EvroTra.Manufacturing;
using EvroTra.Manufacturing.Export;
using EvroTra.Tools;


namespace RhinoGold.Comandos.Engraving.ExportHPGL
{
    [Guid("72d37ac9-84c1-407f-ac15-d746777f554a")]
    public class ExportHPGL : Command
    {
        public ExportHPGL()
        {
            Instance = this;
        }

        public static ExportHPGL Instance { get; private set; }

        public override string EnglishName
        {
            get { return Common.comExportHPGL; }
        }

        public override string LocalName
        {
            get { return Localize.comExportHPGL; }

        }

        /// <summary>
        /// Opens the help topic keyed TOOLS-EXPORTHPGL, then runs the base help handling.
        /// </summary>
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("TOOLS-EXPORTHPGL");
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
            Result r = RhinoGet.GetMultipleObjects(Localize.sSelect_objects_to_export, true, ObjectType.AnyObject, out addedobjrefs);
            if (addedobjrefs == null)
                return Result.Failure;
            SaveFileDialog ofd = new SaveFileDialog();
            ofd.Filter = Localize.ExportHPGLFileFilter;
            // Cancelling the save dialog fails the command before any geometry is gathered.
            if (ofd.ShowDialog() != DialogResult.OK)
                return Result.Failure;
            string filename = ofd.FileName;

            List<Curve> crvs = new List<Curve>();

            // Non-curve selections such as surfaces or meshes are skipped without notice. If none
            // qualify, an empty array still reaches the exporter.
            foreach (ObjRef oref in addedobjrefs)
            {
                if (oref.Object().Geometry is Curve)
                {
                    Curve crv = oref.Object().Geometry as Curve;
                    // DuplicateCurve hands the exporter copies, so work on them cannot alter the
                    // document's curves.
                    if (crv != null)
                        crvs.Add(crv.DuplicateCurve());
                }
            }

            if (EvroTra.Manufacturing.Export.HPGL.CrearHPGL(filename, crvs.ToArray()))
            {
                DialogResult result = MessageBox.Show(Localize.sThe_file_has_been_created_sucessful_, Localize.AplicationTitle, MessageBoxButtons.OK);

            }
            else
            {
                // The Hand icon marks this as an error message, while the success box above shows
                // no icon.
                DialogResult result = MessageBox.Show(Localize.sThe_file_has_been_not_created_, Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

            return Result.Success;
        }

    }
}
