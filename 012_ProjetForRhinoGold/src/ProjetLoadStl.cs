/*
 * Adds an STL file to the ProJet input list. Unlike the device-control commands, it returns
 * Failure when the connection cannot be made or the file dialog is not confirmed. The ProJet
 * library reads the chosen file into its own mesh type, and that mesh is appended to InputMeshes.
 * Nothing is added to the Rhino document or drawn.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Syrevex.Print.Headless;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("18ac312e-5e35-4548-a04d-9dbe781fc14d")]
    public class ProjetLoadStl : Rhino.Commands.Command
    {
		static ProjetLoadStl _instance;
		public ProjetLoadStl()
		{
			_instance = this;
		}

		///<summary>The only instance of the ProjetLoadStl command.</summary>
		public static ProjetLoadStl Instance
		{
			get { return _instance; }
		}

		public override string EnglishName
		{
			get { return "ProjetLoadStl"; }
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
		{

            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                // Here the return value of ConnectToProjet is used directly, rather than reading
                // the flag again.
                if (!RhinoProjetPlugIn.ConnectToProjet())
                    return Rhino.Commands.Result.Failure;
            }
            Projet1200 jet = RhinoProjetPlugIn.ProJet;
            // browse for file to load
            Rhino.UI.OpenFileDialog openDialog = new Rhino.UI.OpenFileDialog()
            {
                DefaultExt = "STL",
                MultiSelect = false,
                Filter = "Files (*.stl;*.STL)|*.stl;*.STL|All Files (*.*)|*.*"
            };
            if (openDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return Rhino.Commands.Result.Failure;
            // load to data object
            Syrevex.Print.Headless.Mesh dmesh = jet.ReadFile(openDialog.FileName);
            // add to input mesh list
            jet.InputMeshes.Add(dmesh);
            return Rhino.Commands.Result.Success;
		}
	}
}
