/*
 * Runs a 3D-print hand-off. After a license check, it reads a stored default-printer key and scans
 * the printer definition files for a printer whose manufacturer and machine name match that key.
 * It then makes sure the printer has an existing CAM executable and that meshes are selected,
 * exports the selection to a file through a Rhino script, and starts the CAM program with that
 * file's path. The order matters because ExportSelectedObjects reads whatever is selected at that
 * moment, so the mesh-selection step must run before it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Icons;
using RGLocalization;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Settings;
using EvroTra;
using EvroTra.Manufacturing;
using IXVANOR;

namespace RhinoGold.Comandos.Manufacturing
{
    /// <summary>
    /// The ScriptRunner style is what allows RunCommand and ExportSelectedObjects to call
    /// RhinoApp.RunScript from inside this command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1bf67c9e-c575-44df-805e-a40b07d10c12")]
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public class Print3D : Rhino.Commands.Command
    {
        static Print3D instance;

        /// <summary>
        /// Instance returns the most recently constructed command and stays null until a
        /// constructor has run.
        /// </summary>
        public Print3D()
        {
            instance = this;
        }

        public static Print3D Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return Common.comPrint3D; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comPrint3D; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The license is checked first, so an invalid license stops the command before any
            // file or UI work.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // A null or empty key skips the folder scan, which leaves printer3Dcam null and leads
            // to the setup prompt.
            var str = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey,
                StringTable2.ReadString(30545));
            Printer3Dcam printer3Dcam = null;
            if (!string.IsNullOrEmpty(str))
            {
                // Each matching file is loaded by its name without the extension, and the first
                // file whose key matches wins, in whatever order GetFiles returns them.
                foreach (var text in Directory.GetFiles(RhinoGoldSettings.Settings.Folder3DPrinters,
                    StringTable2.ReadString(30585)))
                {
                    var printer3Dcam2 = new Printer3Dcam();
                    printer3Dcam2.Load(Path.GetFileNameWithoutExtension(text));
                    // The key compared is Manufacturer, then a table separator, then MachineName,
                    // using exact ordinal string equality.
                    if (printer3Dcam2.Manufacturer + StringTable2
                        .ReadString(30578) + printer3Dcam2.MachineName == str)
                    {
                        printer3Dcam = printer3Dcam2;

                        break;
                    }
                }
            }

            if (printer3Dcam == null)
            {
                var dialogResult = MessageBox.Show(RGLocalization.Localize
                        .sThere_are_no_default_3D_printer_you_have_to_set_a_printer_and_specify_the_CAM_Software_Path_Do_you_want_to_do_it_now,
                    RGLocalization.Localize.s3D_Printer, MessageBoxButtons.YesNo);
                // Answering Yes only launches the setup macro; the command still returns Failure,
                // so the user must run it again after configuring a printer.
                if (dialogResult == DialogResult.Yes)
                {
                    ScriptRunner.Run(StringTable2.ReadString(142221), false);
                }

                return Rhino.Commands.Result.Failure;
            }

            // The command treats a CAM path that is empty or points to a missing file the same
            // way, and returns Failure whether or not the dialog saves the printer.
            if (string.IsNullOrEmpty(printer3Dcam.CamPath) || !File.Exists(printer3Dcam.CamPath))
            {
                var text2 = string.Format(RGLocalization.Localize.s0_1_hasnt_got_CAM_Software_associated_do_you_want_to_set_it_now,
                    printer3Dcam.Manufacturer, printer3Dcam.MachineName);
                var dialogResult2 = MessageBox.Show(text2, RGLocalization.Localize.s3D_Printer, MessageBoxButtons.YesNo);
                if (dialogResult2 == DialogResult.Yes)
                {
                    var definePrinterDlg = new DefinePrinterDlg(printer3Dcam);
                    var dialogResult3 = definePrinterDlg.ShowDialog();
                    // The printer is saved only when the dialog was not cancelled.
                    if (!definePrinterDlg.DialogIsCancelled)
                    {
                        printer3Dcam.Save();
                    }
                }

                return Rhino.Commands.Result.Failure;
            }


            // If any selected object is a mesh, the selection is kept as it is, including any
            // non-mesh objects. Otherwise every mesh in the document is added to the current
            // selection.
            var flag = false;
            var list = new List<Rhino.DocObjects.RhinoObject>(Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
            foreach (var rhinoObject in list)
            {
                if (rhinoObject.ObjectType == Rhino.DocObjects.ObjectType.Mesh)
                {
                    flag = true;
                }
            }
            if (!flag && !SelectMeshObjects())
            {
                return Rhino.Commands.Result.Failure;
            }

            if (!ExportSelectedObjects(printer3Dcam, out var text3))
            {
                return Rhino.Commands.Result.Failure;
            }

            // The export path is wrapped on both sides by the same table string and passed
            // together with the printer's CamArgs into the format string.
            var text4 = string.Format(StringTable2.ReadString(142280),
                printer3Dcam.CamArgs, StringTable2.ReadString(1419) + text3 + StringTable2.ReadString(1419));
            var process = new Process();
            process.StartInfo = new ProcessStartInfo
            {
                FileName = printer3Dcam.CamPath,
                Arguments = text4
            };
            // Success is returned as soon as the process is started; the command does not wait for
            // the CAM program or check what it returns.
            var flag2 = process.Start();

            return Rhino.Commands.Result.Success;
        }

        /// <summary>
        /// Builds the export path and runs a formatted export script on the current selection. An
        /// empty selection returns false with an empty path. An unsaved document, which has no
        /// name, exports to the temporary folder (created if missing) under a new GUID-based name,
        /// so repeated exports never collide. A saved document's path is rewritten by replacing one
        /// table substring with another. The result is the RunScript return value, and filePath is
        /// set even when the script fails.
        /// </summary>
        private bool ExportSelectedObjects(Printer3Dcam printer,
            out string filePath)
        {
            filePath = string.Empty;
            var list = new List<Rhino.DocObjects.RhinoObject>(Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false,
                false));
            if (list.Count < 1)
            {
                return false;
            }

            if (string.IsNullOrEmpty(Rhino.RhinoDoc.ActiveDoc.Name))
            {
                if (!Directory.Exists(RhinoGoldSettings.Settings.FolderTemporal))
                {
                    Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderTemporal);
                }

                var str = string.Format(StringTable2.ReadString(142293),
                    Guid.NewGuid());
                filePath = Path.Combine(RhinoGoldSettings.Settings.FolderTemporal, str);
            }
            else
            {
                filePath = Rhino.RhinoDoc.ActiveDoc.Path
                    .Replace(StringTable2.ReadString(42962),
                        StringTable2.ReadString(142308));
            }

            var str2 = string.Format(StringTable2.ReadString(142317),
                filePath);
            // The true argument echoes the script to the command line.
            return Rhino.RhinoApp.RunScript(str2, true);
        }

        /// <summary>
        /// Returns false after an error box when the document has no meshes. Otherwise it selects
        /// every mesh object without deselecting anything already selected.
        /// </summary>
        private bool SelectMeshObjects()
        {
            var array = Rhino.RhinoDoc.ActiveDoc.Objects
                .FindByObjectType(Rhino.DocObjects.ObjectType.Mesh);
            if (@array == null || (@array.Length == 0))
            {
                var dialogResult = MessageBox.Show(RGLocalization.Localize
                        .sThere_is_not_any_STL_object_in_the_document__Please_use_STL_Wizard_to_create_the_STL,
                    RGLocalization.Localize.sRhinoGold, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            var array3 = array;
            foreach (var rhinoObject in array3)
            {
                rhinoObject.Select(true);
            }

            return true;
        }
    }
}
