/*
 * Rhino command that switches a running sculpt session to the twist operation through
 * SculptOperations.StartSculptOperation(OperationTypes.Twist), and reports Failure when no session
 * is active. Its Keys.T is tagged with ClayType.ClayMesh, while ClayMultipleGumballCommand tags
 * the same key with default(ClayType).
 */
using System;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Rhino.UI;
using Triangulation;
using System.Windows.Forms;
using Clayoo.UI.Sculpt;

namespace ClayTools
{
	[System.Runtime.InteropServices.Guid("4ca725ba-f9f4-40ee-b1d1-32a989e6c642")]
	[IxvanorCommandOptions(ClayType.ClayMesh, Keys.T)]
	public class  ClaySculptTwistCommand : Rhino.Commands.Command
	{

		static ClaySculptTwistCommand s_instance;
		public ClaySculptTwistCommand()
		{
			s_instance = this;
		}

		///<summary>The only instance of the ClaySculptTwistCommand command.</summary>
		public static ClaySculptTwistCommand Instance
		{
			get { return s_instance; }
		}

		public override string EnglishName
		{
			get 
			{
				return Localization.Common._ClaySculptTwist; 
			}
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize._ClaySculptTwist;
			}
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			if (!SculptOperations.StartSculptOperation(OperationTypes.Twist))
				return Rhino.Commands.Result.Failure;
		
			return Rhino.Commands.Result.Success;
		}
	}
}
