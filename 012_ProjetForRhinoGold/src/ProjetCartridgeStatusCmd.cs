/*
 * Rhino command "ProjetCartridgeStatus": when run, it connects the plug-in to the printer if
 * needed, then requests cartridge information through the plug-in's shared printer object. The
 * constructor stores the instance that Rhino creates, so the static Instance property can return
 * it.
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
    [System.Runtime.InteropServices.Guid("8d124658-5342-4a90-b6b2-9c9598e8e70b")]
    public class ProjetCartridgeStatusCmd : Rhino.Commands.Command
    {
        public ProjetCartridgeStatusCmd()

        {
            // Instance returns null until Rhino has constructed this command.
            TheCommand = this;
        }

        private static ProjetCartridgeStatusCmd TheCommand;
        public static ProjetCartridgeStatusCmd Instance
        {
            get { return TheCommand; }
        }

        public override string EnglishName
        {
            get { return "ProjetCartridgeStatus"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoProjetPlugIn.ConnectToProjet();
            }
            // The connection state is read again after the connect attempt, so the cartridge query
            // runs only once a connection exists.
            if (!RhinoProjetPlugIn.IsProjetConnected)
                return Rhino.Commands.Result.Success;
            ErrorCode ret = RhinoProjetPlugIn.ProJet.GetCartridgeInfo();
            return Rhino.Commands.Result.Success;
        }
    }
}
