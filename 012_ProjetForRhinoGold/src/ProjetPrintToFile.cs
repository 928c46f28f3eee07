/*
 * Writes the current job to a file through PrintToFile. Unlike PrintFromFile, a failed connection
 * only prints "Not connected to ProJet", and the write is still attempted. Any error code other
 * than NO_ERROR_OCCURRED is printed by name, and Success is returned on every path.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("3fa6c3d0-cad3-4038-8b76-b553e6673372")]
    public class ProjetPrintToFile : Rhino.Commands.Command
	{
        static ProjetPrintToFile _instance;
        public ProjetPrintToFile()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ProjetPrintToFile command.</summary>
        public static ProjetPrintToFile Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "ProjetPrintToFile"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
              RhinoProjetPlugIn.ConnectToProjet();
            }
            if (!RhinoProjetPlugIn.IsProjetConnected)
                RhinoApp.WriteLine("Not connected to ProJet");

            // This call is reached whether or not the connection attempt worked.
            GPEnum.ErrorCode readErr = RhinoProjetPlugIn.ProJet.PrintToFile();
            if (readErr != GPEnum.ErrorCode.NO_ERROR_OCCURRED)
                RhinoApp.WriteLine(readErr.ToString());

            return Rhino.Commands.Result.Success;
        }
    }
}
