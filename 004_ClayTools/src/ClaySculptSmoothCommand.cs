/*
 * Rhino command that switches a running sculpt session to the smooth operation through
 * SculptOperations.StartSculptOperation(OperationTypes.Smooth). It reports Failure when no
 * SculptTool is active or the shared panel's first control is not a SculptPanel. Its Keys.S is
 * tagged with ClayType.ClayMesh, like the twist command's key.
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
	[System.Runtime.InteropServices.Guid("28496b17-9bb1-4421-82c5-0648243600fd")]
	[IxvanorCommandOptions(ClayType.ClayMesh, Keys.S)]
	public class ClaySculptSmoothCommand : Rhino.Commands.Command
	{
	  static ClaySculptSmoothCommand s_instance;
	  public ClaySculptSmoothCommand()
	  {
		s_instance = this;
	  }

	  ///<summary>The only instance of the ClaySculptSmoothCommand command.</summary>
	  public static ClaySculptSmoothCommand Instance
	  {
		get { return s_instance; }
	  }

	  public override string EnglishName
	  {
		get { return Localization.Common._ClaySculptSmooth; }
	  }

	  public override string LocalName
	  {
		  get
		  {
			  return Localization.Localize._ClaySculptSmooth;
		  }
	  }

	  protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
	  {
		if (!SculptOperations.StartSculptOperation(OperationTypes.Smooth))
		  return Rhino.Commands.Result.Failure;

		return Rhino.Commands.Result.Success;
	  }
	}
}
