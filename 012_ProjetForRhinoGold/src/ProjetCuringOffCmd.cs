/*
 * Stops the printer's post-cure step. If the plug-in is not marked connected, it makes one attempt
 * through RhinoProjetPlugIn.ConnectToProjet. If the flag is still false after that, it ends
 * without calling the device.
 */
using System;


using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;


namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("28833627-25ab-4b31-82df-603593756733")]
    public class ProjetCuringOffCmd : Rhino.Commands.Command
	{
        static ProjetCuringOffCmd _instance;
        public ProjetCuringOffCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProjetCuringOff command.</summary>
        public static ProjetCuringOffCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "ProjetCuringOff"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoProjetPlugIn.ConnectToProjet();
            }
            // The flag is read again because ConnectToProjet sets it from the connection result;
            // this path still returns Success.
            if (!RhinoProjetPlugIn.IsProjetConnected)
                return Rhino.Commands.Result.Success;

            GPEnum.ErrorCode err = RhinoProjetPlugIn.ProJet.StopPostCure();
            return Rhino.Commands.Result.Success;
        }
    }
}
