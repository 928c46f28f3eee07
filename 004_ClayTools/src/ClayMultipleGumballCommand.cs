/*
 * Rhino command that flips multiple-gumball mode on each run by toggling a private flag and
 * passing it to GumballManager.SetMultipleGumball. Its Keys.T is tagged with default(ClayType),
 * while the twist sculpt command tags the same key with ClayType.ClayMesh.
 */
using System;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Triangulation;
using System.Windows.Forms;

namespace ClayTools
{
	[System.Runtime.InteropServices.Guid("453ea077-6446-4f37-9688-ca8c9b75d447")]
	[IxvanorCommandOptions(default(ClayType), Keys.T)]
	public class ClayMultipleGumballCommand : Rhino.Commands.Command
	{

		static ClayMultipleGumballCommand s_instance;
		public ClayMultipleGumballCommand()
		{
			s_instance = this;
		}

		///<summary>The only instance of the ClayMultipleGumballCommand command.</summary>
		public static ClayMultipleGumballCommand Instance
		{
			get { return s_instance; }
		}

		public override string EnglishName
		{
			get { return Localization.Common._ClayMultipleGumball; }
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize._ClayMultipleGumball;
			}
		}


		private bool enable;
		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			
		
		// The flag starts false, so the first run turns multiple gumballs on and the second turns
		// them off. The flag lives on this command object, so a change made elsewhere through
		// SetMultipleGumball is not seen here.
		enable = !enable;
		GumballManager.SetMultipleGumball(enable);
		return Rhino.Commands.Result.Success;
	  }
	}
}
