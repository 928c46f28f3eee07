/*
 * Rhino command that switches a running sculpt session to the translate operation through
 * SculptOperations.StartSculptOperation(OperationTypes.Translate). It reports Failure when no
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
	[System.Runtime.InteropServices.Guid("a2ea91cf-0832-430d-9c99-f6b157ff7543")]
	public class ClaySculptTranslateCommand : Rhino.Commands.Command
	{

		static ClaySculptTranslateCommand s_instance;
		public ClaySculptTranslateCommand()
		{
			s_instance = this;
		}

		///<summary>The only instance of the ClaySculptTranslateCommand command.</summary>
		public static ClaySculptTranslateCommand Instance
		{
			get { return s_instance; }
		}

		public override string EnglishName
		{
			get 
			{
				return Localization.Common._ClaySculptTranslate; 
			}
		}

		public override string LocalName
		{
			get
			{
				return Localization.Localize._ClaySculptTranslate;
			}
		}

		protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
			if (!SculptOperations.StartSculptOperation(OperationTypes.Translate))
				return Rhino.Commands.Result.Failure;
			return Rhino.Commands.Result.Success;
		}
	}
}
