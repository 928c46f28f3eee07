/*
 * Starts the printer's post-cure step, mirroring the curing-off command: one connection attempt
 * when the plug-in flag is false, then StartPostCure only if the flag became true.
 */
using System;


using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;


namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("7d9a7de0-99dc-4e78-bf02-4a684d24c40a")]
    public class ProjetCuringOnCmd : Rhino.Commands.Command
	{
        static ProjetCuringOnCmd _instance;
        public ProjetCuringOnCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProjetCuringOn command.</summary>
        public static ProjetCuringOnCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "ProjetCuringOn"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // ConnectToProjet opens an offline connection, stores the result in IsProjetConnected
            // and pumps pending Windows messages before it returns.
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoProjetPlugIn.ConnectToProjet();
            }
            // When the retry fails, the command still reports Success without touching the device.
            if (!RhinoProjetPlugIn.IsProjetConnected)
                return Rhino.Commands.Result.Success;

            RhinoProjetPlugIn.ProJet.StartPostCure();
            return Rhino.Commands.Result.Success;
            
        }
    }
}
