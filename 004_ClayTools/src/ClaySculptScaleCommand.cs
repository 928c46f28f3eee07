/*
 * Rhino command that switches a running sculpt session to the scale operation through
 * SculptOperations.StartSculptOperation(OperationTypes.Scale). It reports Failure when no
 * SculptTool is active or the shared panel's first control is not a SculptPanel, as before
 * ClaySculptCommand has opened a session. It has no IxvanorCommandOptions key.
 */
using System;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Rhino.UI;
using Clayoo.UI.Sculpt;


namespace ClayTools
{
	[System.Runtime.InteropServices.Guid("96b406a5-c106-4121-ba84-7084ab3e2b6e")]
	public class ClaySculptScaleCommand : Rhino.Commands.Command
	{

		static ClaySculptScaleCommand s_instance;
		public ClaySculptScaleCommand()
		{
			s_instance = this;
		}

		///<summary>The only instance of the ClaySculptScaleCommand command.</summary>
		public static ClaySculptScaleCommand Instance
		{
			get { return s_instance; }
		}

		public override string EnglishName
		{
			get 
			{ 
				return Localization.Common._ClaySculptScale; 

			}
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize._ClaySculptScale;
			}
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			if (!SculptOperations.StartSculptOperation(OperationTypes.Scale))
				return Rhino.Commands.Result.Failure;
			return Rhino.Commands.Result.Success;
		}
	}
}
