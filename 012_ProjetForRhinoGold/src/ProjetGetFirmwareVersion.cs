/*
 * Rhino command "ProjetGetFirmwareVersion": when run, it makes sure the plug-in is connected to
 * the printer, then asks the shared printer object for the firmware version of its current
 * printer. The constructor records the instance through the private setter, so only this class can
 * assign the static Instance.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Runtime.InteropServices;
using static Syrevex.Print.Headless.GPEnum;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("cb4f15b7-4b39-4c3e-b231-818ff8848d1a")]
    public class ProjetGetFirmwareVersion : Rhino.Commands.Command
    {
        private static ProjetGetFirmwareVersion _instance;
        public ProjetGetFirmwareVersion()
        {
            Instance = this;
        }

        ///<summary>The only instance of the ProjetGetFirmwareVersion command.</summary>
        public static ProjetGetFirmwareVersion Instance
        {
            get { return _instance; }
            private set { _instance = value; }
        }

        public override string EnglishName
        {
            get { return "ProjetGetFirmwareVersion"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                // If the connect attempt fails, the command ends with Cancel, so
                // GetFirmwareVersion is only reached on a live connection.
                if(!RhinoProjetPlugIn.ConnectToProjet())
                    return Rhino.Commands.Result.Cancel;
            }
            // The printer object is read from the plug-in on every run, not kept by the command.
            Projet1200 projet = RhinoProjetPlugIn.ProJet;
            projet.GetFirmwareVersion(projet.CurrentPrinter,true);
            return Rhino.Commands.Result.Success;

        }

    }
}
