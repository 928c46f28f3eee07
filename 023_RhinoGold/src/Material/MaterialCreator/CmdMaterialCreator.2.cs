/*
 * Opens a modeless material creator dialog owned by Rhino's main window, with _dlgCreateMaterial
 * holding the one dialog per command instance. RunCommand returns Failure when the license check
 * fails. Otherwise it logs analytics, drops a disposed dialog, builds the dialog around a new
 * RhinoGoldMaterial when none exists, and shows it only if it is hidden.
 */
using System;
using Rhino.Commands;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;

using RGLocalization;
using RhinoGold.Materials.MaterialCreator;

namespace RhinoGold.Material.MaterialCreator
{
	[System.Runtime.InteropServices.Guid("531de7c1-30e3-4179-9616-a7992fa564e3")]
	public class CmdMaterialCreator : Command
	{
		static CmdMaterialCreator _cmdMaterialCreator;
		RhinoGold.Materials.MaterialCreator.DlgMaterialCreator _dlgCreateMaterial;

		public CmdMaterialCreator()
		{
			_cmdMaterialCreator = this;
		}

		///<summary>The only instance of the CmdMaterialCreator command.</summary>
		public static CmdMaterialCreator TheCommand
		{
			get { return _cmdMaterialCreator; }
		}


		public override string EnglishName
		{
			get { return Common.comMaterialCreator; }
		}


		public override string LocalName
		{
			get
			{
				return Localize.comMaterialCreator;
			}
		}

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{

			if (!RhinoGoldPlugIn.ThePlugin.mLicenseManager.LicenseIsValid())
			{
				RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
				return Result.Failure;
			}

			RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
			// A modeless form is disposed when it is closed, but this field still points to it;
			// clearing the field lets the next step build a new dialog instead of showing a
			// disposed one.
			if (_dlgCreateMaterial != null && _dlgCreateMaterial.IsDisposed)
				_dlgCreateMaterial = null;

			if (_dlgCreateMaterial == null)
			{
				EvroTra.Materials.RhinoGoldMaterial rhgMaterial = new EvroTra.Materials.RhinoGoldMaterial();
				_dlgCreateMaterial = new DlgMaterialCreator(ref rhgMaterial);
			}
			// Running the command again while the dialog is open neither creates a second dialog
			// nor shows it again.
			if (!_dlgCreateMaterial.Visible)
				_dlgCreateMaterial.Show(RhinoApp.MainWindow());

			return Result.Success;
		} 
	}
}
