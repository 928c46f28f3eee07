/*
 * Runs the flatten sculpt tool: RunCommand asks SculptOperations.StartSculptOperation to start
 * OperationTypes.Flatten and maps a false result to Failure and a true result to Success.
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
  /// Starts the flatten sculpt operation. IxvanorCommandOptions registers it for ClayType.Clay with
  /// Keys.F.
  /// </summary>
  [System.Runtime.InteropServices.Guid("c8e359e6-65ce-4338-b360-898a915a7b9e"),
  IxvanorCommandOptions(ClayType.Clay, Keys.F, Keys.None)]
  public class ClaySculptFlattenCommand : Rhino.Commands.Command
  {
    /// <summary>
    /// Set by the constructor, so Instance returns the most recently constructed command object, or
    /// null before any has been constructed.
    /// </summary>
    static ClaySculptFlattenCommand _inst;

    public ClaySculptFlattenCommand() { _inst = this; }


    ///<summary>The only instance of the ClaySculptFlatten command.</summary>
    public static ClaySculptFlattenCommand Instance
    {
      get { return _inst; }
    }

    public override string EnglishName
    {
      // EnglishName and LocalName read the same key from two different localization tables.
      get { return Localization.Common._ClaySculptFlatten; }
    }

    public override string LocalName
    {
      get { return Localization.Localize._ClaySculptFlatten; }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // The result reflects only the boolean from the start call; nothing else in the document is
      // checked or changed here.
      if (!SculptOperations.StartSculptOperation(OperationTypes.Flatten))
        return Rhino.Commands.Result.Failure;
      return Rhino.Commands.Result.Success;
    }
  }
}
