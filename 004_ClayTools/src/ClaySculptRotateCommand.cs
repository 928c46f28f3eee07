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
  /// Starts the rotate sculpt operation. Unlike the other sculpt commands, it carries no
  /// IxvanorCommandOptions attribute, so no key is assigned here.
  /// </summary>
  [System.Runtime.InteropServices.Guid("df094801-a73b-4905-b14f-2c0feef3f9b6")]
  public class ClaySculptRotateCommand : Rhino.Commands.Command
  {
    static ClaySculptRotateCommand _inst;
    /// <summary>
    /// Set by the constructor, so Instance stays null until the command has been created.
    /// </summary>
    public ClaySculptRotateCommand() { _inst = this; }

    ///<summary>The only instance of the ClaySculptRotate command.</summary>
    public static ClaySculptRotateCommand Instance
    {
      get { return _inst; }
    }

    public override string EnglishName
    {
      get { return Localization.Common._ClaySculptRotate; }
    }

    public override string LocalName
    {
      get { return Localization.Localize._ClaySculptRotate; }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // Success only means the operation started; the command returns right away.
      if (!SculptOperations.StartSculptOperation(OperationTypes.Rotate))
        return Rhino.Commands.Result.Failure;

      return Rhino.Commands.Result.Success;
    }
  }
}
