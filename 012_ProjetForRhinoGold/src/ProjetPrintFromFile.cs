/*
 * Starts a print from a file by calling PrintFromFile on the shared ProJet object after the usual
 * single connection attempt. Any ErrorCode other than NO_ERROR_OCCURRED is written to the command
 * line by name. The command returns Success on every path.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("46f778bb-97c4-4791-8cb7-0c149f22afbd")]
    public class ProjetPrintFromFile : Rhino.Commands.Command
    {
        static ProjetPrintFromFile _instance;
        public ProjetPrintFromFile()
        {
            _instance = this;
        }
        ///<summary>The only instance of the ProjetPrintFromFile command.</summary>
        public static ProjetPrintFromFile Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "ProjetPrintFromFile"; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                RhinoProjetPlugIn.ConnectToProjet();
            }
            // If there is still no connection after the retry, PrintFromFile is never called.
            if (!RhinoProjetPlugIn.IsProjetConnected)
                return Rhino.Commands.Result.Success;

            GPEnum.ErrorCode readErr = RhinoProjetPlugIn.ProJet.PrintFromFile();
            if (readErr != GPEnum.ErrorCode.NO_ERROR_OCCURRED)
                RhinoApp.WriteLine(readErr.ToString());

            return Rhino.Commands.Result.Success;
        }
    }
}
