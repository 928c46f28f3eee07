/*
 * Generates supports and rafts for the meshes already placed on RhinoProjetPlugIn.ProJet and draws
 * them, without starting a print. It needs a connection, at least one input mesh and a successful
 * cartridge read, and each missing condition ends the command with Cancel. The three results of
 * GenerateSupport are copied into the Temp arrays, converted with GetBuildMeshes and put into one
 * conduit list for drawing. These steps match the support stage of InstantPrint, which adds a
 * print prompt afterwards.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Syrevex.Print.Headless;
using Rhino.DocObjects;
using System.Collections.Generic;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("e4f584b1-73b4-4b1a-9577-61a096bb0ab7")]
    public class ProjetSupportCmd : Command
    {
        public ProjetSupportCmd()
        {
            Instance = this;
        }

        ///<summary>The only instance of the ProjetSupportCmd command.</summary>
        public static ProjetSupportCmd Instance { get; private set; }

        public override string EnglishName
        {
            get { return "GenerateSupports"; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                if (!RhinoProjetPlugIn.ConnectToProjet())
                {
                    return Result.Cancel;
                }
            }

            var Projet1200 = RhinoProjetPlugIn.ProJet;
            // With no input meshes there is nothing to support, so the command cancels.
            if (Projet1200.InputMeshes.Count == 0)
            {
                RhinoApp.WriteLine("Insert is canceled due to error while inserting object");
                return Result.Cancel;
            }

            // A virtual printer only gets a note in the log; the cartridge read below still
            // decides whether support generation runs.
            if (Projet1200.CurrentPrinter.Virtual)
            {
                RhinoApp.WriteLine("No cartridge check is performed because the printer is in Virtual mode");
            }

            // Read cartridge information
            string CartInfo;
            GPEnum.ErrorCode ec = Projet1200.GetCartridgeInfo(out CartInfo);
            if (ec != GPEnum.ErrorCode.NO_ERROR_OCCURRED)
            {
                RhinoApp.WriteLine("Failed to get cartridge information:" + ec.ToString());
                return Result.Cancel;
            }

            // Generates support
            Projet1200.SupportMeshes = new DataObjectArray();
            // The arrays are reset, then GenerateSupport assigns all three through out arguments
            // bound to the shared object's fields. A failing code cancels while the conduit still
            // shows its earlier supports, because it is cleared only after success.
            Projet1200.SupportNativeData = new DataObjectArray();
            Projet1200.RaftMeshes = new DataObjectArray();
            ec = Projet1200.GenerateSupport(Projet1200.InputMeshes, out Projet1200.SupportMeshes, out Projet1200.RaftMeshes, out Projet1200.SupportNativeData);

            if (ec != GPEnum.ErrorCode.NO_ERROR_OCCURRED)
            {
                RhinoApp.WriteLine("Failed to generate supports:" + ec.ToString());
                return Result.Cancel;
            }

            {
                // The copies are new arrays holding the same elements in the same order, and they
                // become TempSupports, TempRafts and TempNativeData for the display step below.
                DataObjectArray SupportMeshes = new DataObjectArray();

                foreach (var s in Projet1200.SupportMeshes)
                    SupportMeshes.Add(s);

                DataObjectArray RaftMeshes = new DataObjectArray();

                foreach (var r in Projet1200.RaftMeshes)
                    RaftMeshes.Add(r);

                DataObjectArray SupportNativeData = new DataObjectArray();

                foreach (var d in Projet1200.SupportNativeData)
                    SupportNativeData.Add(d);

                Projet1200.TempSupports = SupportMeshes;
                Projet1200.TempRafts = RaftMeshes;
                Projet1200.TempNativeData = SupportNativeData;

                //Display rhino support
                Projet1200.ProjetRhinoConduit.SupportMeshes.Clear();

                // Supports, rafts and native data all go into the single conduit SupportMeshes
                // list, which was cleared first so that running the command again replaces them
                // instead of adding to them.
                var  SupportMeshesToBebuilt = Projet1200.GetBuildMeshes(Projet1200.TempSupports);
                Projet1200.ProjetRhinoConduit.SupportMeshes.AddRange(SupportMeshesToBebuilt);

                SupportMeshesToBebuilt = Projet1200.GetBuildMeshes(Projet1200.TempRafts);
                Projet1200.ProjetRhinoConduit.SupportMeshes.AddRange(SupportMeshesToBebuilt);

                SupportMeshesToBebuilt = Projet1200.GetBuildMeshes(Projet1200.TempNativeData);
                Projet1200.ProjetRhinoConduit.SupportMeshes.AddRange(SupportMeshesToBebuilt);

                // The redraw shows the new supports; no build is started by this command.
                doc.Views.Redraw();
            }

            return Result.Success;
        }
    }
}
