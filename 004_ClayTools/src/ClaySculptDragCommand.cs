/*
 * Runs the drag sculpt tool: RunCommand asks SculptOperations.StartSculptOperation to start
 * OperationTypes.Drag and maps a false result to Failure and a true result to Success.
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
using ClayKernel;
using Clayoo.UI.Sculpt;

using System.Runtime.InteropServices;

namespace ClayTools
{
  /// <summary>
  /// Starts the drag sculpt operation. IxvanorCommandOptions registers it for ClayType.Clay with
  /// Keys.D.
  /// </summary>
  [System.Runtime.InteropServices.Guid("647f3a2f-32a4-4541-89c7-8140768fe3d9"),
  IxvanorCommandOptions(ClayType.Clay, Keys.D, Keys.None)]
  public class ClaySculptDragCommand : Rhino.Commands.Command
  {
    /// <summary>
    /// Set by the constructor, so Instance returns the most recently constructed command object, or
    /// null before any has been constructed.
    /// </summary>
    static ClaySculptDragCommand _inst;

    public ClaySculptDragCommand() { _inst = this; }

    ///<summary>The only instance of the ClaySculptDrag command.</summary>
    public static ClaySculptDragCommand Instance
    {
      get { return _inst; }
    }

    public override string EnglishName
    {
      // EnglishName and LocalName read the same key from two different localization tables.
      get { return Localization.Common._ClaySculptDrag; }
    }

    public override string LocalName
    {
      get { return Localization.Localize._ClaySculptDrag; }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // The result reflects only the boolean from the start call; nothing else in the document is
      // checked or changed here.
      if (!SculptOperations.StartSculptOperation(OperationTypes.Drag))
        return Rhino.Commands.Result.Failure;

      return Rhino.Commands.Result.Success;
    }
  }
}
