/*
 * Runs the brush sculpt tool: RunCommand asks SculptOperations.StartSculptOperation to start
 * OperationTypes.Brush and maps a false result to Failure and a true result to Success.
 */
using System;
using System.Drawing;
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
  /// Starts the brush sculpt operation. IxvanorCommandOptions registers it for ClayType.Clay with
  /// Keys.B.
  /// </summary>
  [Guid("0877a337-c329-4403-a8bf-6a112c2749b7"),
   IxvanorCommandOptions(ClayType.Clay, Keys.B, Keys.None)]
  public class ClaySculptBrushCommand : Rhino.Commands.Command
  {
    /// <summary>
    /// Set by the constructor, so Instance returns the most recently constructed command object, or
    /// null before any has been constructed.
    /// </summary>
    static ClaySculptBrushCommand _inst;

    public ClaySculptBrushCommand() { _inst = this; }

    ///<summary>The only instance of the ClaySculptBrush command.</summary>
    public static ClaySculptBrushCommand Instance
    {
      get { return _inst; }
    }

    public override string EnglishName
    {
      // EnglishName and LocalName read the same key from two different localization tables.
      get { return Localization.Common._ClaySculptBrush; }
    }

    public override string LocalName
    {
      get { return Localization.Localize._ClaySculptBrush; }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // The result reflects only the boolean from the start call; nothing else in the document is
      // checked or changed here.
      if (!SculptOperations.StartSculptOperation(OperationTypes.Brush))
        return Rhino.Commands.Result.Failure;

      return Rhino.Commands.Result.Success;
    }
  }
}
