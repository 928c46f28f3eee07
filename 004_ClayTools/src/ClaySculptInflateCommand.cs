/*
 * Runs the inflate sculpt tool: RunCommand asks SculptOperations.StartSculptOperation to start
 * OperationTypes.Inflate and maps a false result to Failure and a true result to Success.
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
  /// Starts the inflate sculpt operation. IxvanorCommandOptions registers it for ClayType.Clay with
  /// Keys.I.
  /// </summary>
  [System.Runtime.InteropServices.Guid("522bac94-451f-484c-8769-ab925001c108"),
  IxvanorCommandOptions(ClayType.Clay, Keys.I, Keys.None)]
  public class ClaySculptInflateCommand : Rhino.Commands.Command
  {
    /// <summary>
    /// Set by the constructor, so Instance returns the most recently constructed command object, or
    /// null before any has been constructed.
    /// </summary>
    static ClaySculptInflateCommand _inst;

    public ClaySculptInflateCommand() { _inst = this; }

    ///<summary>The only instance of the ClaySculptInflate command.</summary>
    public static ClaySculptInflateCommand Instance
    {
      get { return _inst; }
    }

    public override string EnglishName
    {
      // EnglishName and LocalName read the same key from two different localization tables.
      get { return Localization.Common._ClaySculptInflate; }
    }

    public override string LocalName
    {
      get { return Localization.Localize._ClaySculptInflate; }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // The result reflects only the boolean from the start call; nothing else in the document is
      // checked or changed here.
      if (!SculptOperations.StartSculptOperation(OperationTypes.Inflate))
        return Rhino.Commands.Result.Failure;

      return Rhino.Commands.Result.Success;
    }
  }
}
