/*
 * Runs the crease sculpt tool: RunCommand asks SculptOperations.StartSculptOperation to start
 * OperationTypes.Crease and maps a false result to Failure and a true result to Success.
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
  /// Starts the crease sculpt operation. IxvanorCommandOptions registers it for ClayType.Clay with
  /// Keys.C.
  /// </summary>
  [System.Runtime.InteropServices.Guid("041133b3-b865-47f6-8cc3-8e2acf1cfaeb"),
  IxvanorCommandOptions(ClayType.Clay, Keys.C, Keys.None)]
  public class ClaySculptCreaseCommand : Rhino.Commands.Command
  {
    /// <summary>
    /// Set by the constructor, so Instance returns the most recently constructed command object, or
    /// null before any has been constructed.
    /// </summary>
    static ClaySculptCreaseCommand _inst;

    public ClaySculptCreaseCommand() { _inst = this; }

    ///<summary>The only instance of the ClaySculptCrease command.</summary>
    public static ClaySculptCreaseCommand Instance
    {
      get { return _inst; }
    }

    public override string EnglishName
    {
      // EnglishName and LocalName read the same key from two different localization tables.
      get { return Localization.Common._ClaySculptCrease; }
    }

    public override string LocalName
    {
      get { return Localization.Localize._ClaySculptCrease; }
    }


    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // The result reflects only the boolean from the start call; nothing else in the document is
      // checked or changed here.
      if (!SculptOperations.StartSculptOperation(OperationTypes.Crease))
        return Rhino.Commands.Result.Failure;

      return Rhino.Commands.Result.Success;
    }
  }
}
