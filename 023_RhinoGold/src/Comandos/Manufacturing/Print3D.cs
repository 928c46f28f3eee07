/*
 * Sends the document's meshes to a 3D printer's CAM program. RunCommand first checks the license.
 * It then reads the stored printer key and scans the printers folder for a .3dprint file whose
 * "Manufacturer : MachineName" matches that key. With no match it offers to open the options page,
 * and with a missing CAM executable it offers to define one; both cases end in failure. Otherwise
 * it selects every mesh, exports the selection to a .3dm file, and starts the CAM executable with
 * the printer's arguments followed by the quoted file path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Manufacturing
{
    [System.Runtime.InteropServices.Guid("1bf67c9e-c575-44df-805e-a40b07d10c12")]
    [CommandStyle(Style.ScriptRunner)]
    public class Print3D : Command
    {
        /// <summary>
        /// Each construction overwrites this field, so Instance returns the most recently created
        /// Print3D object.
        /// </summary>
        static Print3D _instance;
        public Print3D()
        {
            _instance = this;
        }

        ///<summary>Gets the only instance of the Print3D command.</summary>
        public static Print3D Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comPrint3D; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comPrint3D;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {          

            // The license check runs before analytics, dialogs or file work, so an invalid license
            // leaves no trace beyond the console message.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            //Buscar el nombre de la impresora seleccionado
            string impresora = EvroTra.Tools.Register.LoadOnCu("RhinoGold_Printer");
            //Verificar la carpeta para ver si hay impresoras con este nombre.
            EvroTra.Manufacturing.Printer3Dcam maquina = null;
            // An empty or missing stored name skips the folder scan and falls through to the
            // no-printer prompt below.
            if (!string.IsNullOrEmpty(impresora))
            {
                foreach (var file in Directory.GetFiles(EvroTra.RhinoGoldSettings.Settings.Folder3DPrinters, "*.3dprint"))
                {
                    EvroTra.Manufacturing.Printer3Dcam printer = new EvroTra.Manufacturing.Printer3Dcam();
                    // Load receives only the bare file name, so "...\MyPrinter.3dprint" is loaded
                    // as "MyPrinter".
                    printer.Load(Path.GetFileNameWithoutExtension(file));
                    // The comparison is exact and case-sensitive: the key "Maker : Model" matches
                    // only Manufacturer "Maker" and MachineName "Model" joined by space, colon,
                    // space. The first matching file wins.
                    if (printer.Manufacturer + " : " + printer.MachineName == impresora)
                    {
                        maquina = printer;
                        break;
                    }
                }
            }
            if (maquina == null)
            {
                //abrir el Dialogo de manufacturing y mostrar la pestaña de impresora 3d
                if (MessageBox.Show(RGLocalization.Localize.sThere_are_no_default_3D_printer_you_have_to_set_a_printer_and_specify_the_CAM_Software_Path_Do_you_want_to_do_it_now, RGLocalization.Localize.s3D_Printer, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ScriptRunner.Run("! _ViewRhinoGoldOptions _Enter !_PageIndex 0 _Enter", false);
                }

                // Failure is returned even when the user agrees to open the options, so Print3D
                // must be run again once a printer is set.
                return Result.Failure;
            }

            //verificando que la impresora tenga CAM
            if (string.IsNullOrEmpty(maquina.CamPath) || !System.IO.File.Exists(maquina.CamPath))
            {
                if (MessageBox.Show(string.Format(RGLocalization.Localize.s0_1_hasnt_got_CAM_Software_associated_do_you_want_to_set_it_now, maquina.Manufacturer, maquina.MachineName), RGLocalization.Localize.s3D_Printer, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    UI.Settings.DefinePrinterDlg dlg = new UI.Settings.DefinePrinterDlg(maquina);
                    dlg.ShowDialog();
                    // The edited printer is saved only when the dialog is not cancelled. The
                    // command still fails, so a rerun is needed to print.
                    if (!dlg.DialogIsCancelled)
                    {
                        var s = maquina.Save();
                    }
                }
                return Result.Failure;
            }

            //asignando camPath
            string camPath = maquina.CamPath;

            //Validar el archivo STL
            RhinoObject[] rhObjects = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Mesh);
            // Only mesh objects count here, so NURBS or other geometry alone triggers the error
            // message.
            if (rhObjects == null || rhObjects.Length == 0)
            {
                DialogResult result = MessageBox.Show(RGLocalization.Localize.sThere_is_not_any_STL_object_in_the_document__Please_use_STL_Wizard_to_create_the_STL, RGLocalization.Localize.sRhinoGold, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Result.Failure;
            }

            //Seleccionar
            foreach (var item in rhObjects)
            {
                // Selects every mesh so the export below takes them; objects the user had already
                // selected stay selected and are exported too.
                int result = item.Select(true);
            }




            // This list holds every selected object, not only meshes, so previously selected
            // non-mesh objects also go into the export.
            List<Rhino.DocObjects.RhinoObject> rDrops = new List<Rhino.DocObjects.RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
            if (rDrops.Count < 1)
                return Result.Failure;


            string path = "";
            // An unsaved document has no name, so a GUID-based file name in the temporary folder
            // keeps repeated exports from overwriting each other.
            if (string.IsNullOrEmpty(RhinoDoc.ActiveDoc.Name))
            {
                if (!Directory.Exists(EvroTra.RhinoGoldSettings.Settings.FolderTemporal))
                {
                    DirectoryInfo dirinfo = Directory.CreateDirectory(EvroTra.RhinoGoldSettings.Settings.FolderTemporal);
                }
                string archivo = string.Format("RhinoGold_{0}.3dm", Guid.NewGuid());
                path = System.IO.Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderTemporal, archivo);
            }
            else
            {
                // For example, "D:\rings\ring.3dm" becomes "D:\rings\ring_3DPrint.3dm" beside the
                // original.
                path = RhinoDoc.ActiveDoc.Path.Replace(".3dm", "_3DPrint.3dm");
            }

            // The dash form of Export runs without its dialog, and the trailing Enter keystrokes
            // accept the default export options for the selected objects.
            bool s1 = RhinoApp.RunScript(string.Format("_-Export \"{0}\" _Enter Enter", path), true);


            // For example, CamArgs "-open" and path D:\a b\r.3dm give: -open "D:\a b\r.3dm". The
            // quotes keep a path with spaces as one argument.
            string args = string.Format("{0} {1}", maquina.CamArgs, "\"" + path + "\"");

            // The process is started but not waited on, so Success is returned as soon as the
            // launch call completes.
            System.Diagnostics.Process p = new System.Diagnostics.Process() { StartInfo = { FileName = camPath, Arguments = args } };
            bool r = p.Start();

            return Result.Success;
        }
    }
}
