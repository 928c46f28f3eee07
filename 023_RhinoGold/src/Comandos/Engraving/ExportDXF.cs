/*
 * Rhino command that checks the plug-in license, asks the user to pick objects, asks for a target
 * file in a save dialog, and then runs Rhino's scripted Export command on that path. Each step can
 * end the command with Cancel before the export script is built, so no file is written unless
 * every prompt completes.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;
using EvroTra;
using EvroTra.Tools;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Engraving
{
    [CommandStyle(Style.ScriptRunner), Guid("72d37ac9-84c1-407f-ac15-d746777f533a")]
    public class ExportDXF : Command
    {
        /// <summary>
        /// Set by the constructor and exposed through Instance, so it holds the most recently
        /// constructed command object.
        /// </summary>
        static ExportDXF _ExportDXF;
        public ExportDXF()
        {
            _ExportDXF = this;
        }

        public static ExportDXF Instance
        {
            get { return _ExportDXF; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comExportDXF; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comExportDXF; }
        }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp();
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The license is checked before any prompt, so an unusable product never reaches
            // selection or the file dialog.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.isProductUsable())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }

            // FIRST select objects 
            ObjRef[] obs;
            var rc1 = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_objects_to_export, true, ObjectType.AnyObject, out obs);
            // Only a null array ends the command here; the returned code rc1 is not looked at.
            if (obs == null)
            {
                return Result.Cancel;
            }

            System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
            fileDialog.Filter = RGLocalization.Localize.sExportDXFFilter;
            // Any dialog result other than OK, such as Cancel, ends the command.
            if (!(fileDialog.ShowDialog() == DialogResult.OK))
            {
                return Result.Cancel;
            }

            // select the command DXF
            string _path = fileDialog.FileName;
            // Quoting the path keeps a file name with spaces as one argument; the dash runs Export
            // without its dialog and the underscore uses the English command name.
            string cmd = string.Format("-_Export \"{0}\"",_path);
            RhinoApp.RunScript(cmd, true);
            // Success is returned once the script has been started, whatever the export itself
            // did.
            return Result.Success;
        }
    }
}
