/*
 * Launches an external composer executable from Rhino. After a license check, the command reads an
 * install folder from the local-machine registry, builds the executable path under it and starts
 * that process. If the registry value is absent or empty, or no file exists at the built path, it
 * shows a message box and returns failure.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoWindows.Controls;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Manufacturing._3rd_party_app
{
    #region Asiga 
    /// <summary>
    /// The AsigaComposer command.
    /// To complete initialization, the inherited Command class requires a unique identifier, a command name, a command string, and an icon.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4538fbbb-b90d-42cf-b179-b694531b750d")]
    public class AsigaComposer : Rhino.Commands.Command
    {
        #region singleton
        static AsigaComposer _instance;
        public AsigaComposer()
        {
            // Each new instance is stored in the static field, so Instance returns the most
            // recently constructed object, or null before any construction.
            _instance = this;
        }
        /// <summary>
        /// The only instance of the AsigaComposer command.
        /// </summary>
        public static AsigaComposer Instance
        {
            get { return _instance; }
        }
        #endregion
        public override string EnglishName
        {
            get { return RGLocalization.Common.comAsigaComposer; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comAsigaComposer; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Unlicensed runs stop here, before the registry or file system is touched.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicensed())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }


            // The key is opened read-only; a missing key yields null, which leaves pluginLocation
            // empty and falls through to the not-installed message.
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\RhinoGold\Composer", false);
            String pluginLocation = string.Empty;
            if (registryKey != null)
            {
                // The empty name reads the key's default value.
                object installLocation = registryKey.GetValue("");
                if (installLocation != null)
                {
                    pluginLocation = (string)installLocation;
                }
                registryKey.Close();
            }
            if (!string.IsNullOrEmpty(pluginLocation))
            {
                // For example, an install folder of C:\Apps gives
                // C:\Apps\Composer\3rdparty\AsigaComposer.exe.
                string asigaComposerExe = Path.Combine(pluginLocation, @"Composer\3rdparty\AsigaComposer.exe");
                if (System.IO.File.Exists(asigaComposerExe))
                {
                    Process proc = new Process();
                    ProcessStartInfo procStartInfo = new ProcessStartInfo(asigaComposerExe);
                    // With UseShellExecute off, the path is started directly as an executable
                    // rather than through the shell.
                    procStartInfo.UseShellExecute = false;
                    proc.StartInfo = procStartInfo;
                    bool started = proc.Start();
                    return Result.Success;
                }
            }
            MessageBox.Show(RGLocalization.Localize.sAsiga_Composer_is_not_installed, RGLocalization.Localize.sRhinoGold);


            return Result.Failure;

        }

    }
    #endregion
}
