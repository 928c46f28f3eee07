/*
 * Runs the pinch sculpt tool: RunCommand asks SculptOperations.StartSculptOperation to start
 * OperationTypes.Pinch and maps a false result to Failure and a true result to Success.
 */
using System;
using System.Windows.Forms;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Triangulation;
using Tao.OpenGl;
using System.Runtime.InteropServices;
using ClayKernel;
using Clayoo.UI.Sculpt;

namespace ClayTools
{
  /// <summary>
  /// Starts the pinch sculpt operation. IxvanorCommandOptions registers it for ClayType.Clay with
  /// Keys.P.
  /// </summary>
  [System.Runtime.InteropServices.Guid("900327b7-302e-41a0-a142-595707cd62c7"),
  IxvanorCommandOptions(ClayType.Clay, Keys.P, Keys.None)]
  public class ClaySculptPinchCommand : Rhino.Commands.Command
  {
    /// <summary>
    /// Set by the constructor, so Instance returns the most recently constructed command object, or
    /// null before any has been constructed.
    /// </summary>
    static ClaySculptPinchCommand _inst;
    public ClaySculptPinchCommand() { _inst = this; }

    ///<summary>The only instance of the ClaySculptPinch command.</summary>
    public static ClaySculptPinchCommand Instance
    {
      get { return _inst; }
    }

    public override string EnglishName
    {
      // EnglishName and LocalName read the same key from two different localization tables.
      get { return Localization.Common._ClaySculptPinch; }
    }

    public override string LocalName
    {
      get { return Localization.Localize._ClaySculptPinch; }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // The result reflects only the boolean from the start call; nothing else in the document is
      // checked or changed here.
      if (!SculptOperations.StartSculptOperation(OperationTypes.Pinch))
        return Rhino.Commands.Result.Failure;
      return Rhino.Commands.Result.Success;
    }
  }
}
