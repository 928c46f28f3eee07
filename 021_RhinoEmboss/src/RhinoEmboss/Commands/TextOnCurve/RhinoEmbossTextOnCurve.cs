using Localization = LocalizationGlobal.Localization;
using Resources;
using Rhino;
using Rhino.Commands;
using RhinoEmboss.UI;
using RhinoEmboss.UI.Controls;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Triangulation;

namespace RhinoEmboss.Commands.TextOnCurve
{
  /// <summary>
  /// Implementation of the RhinoEmbossTextOnCurve command
  /// </summary>
  [IxvanorCommandOptions(ClayType.CNC, Keys.None, Keys.None)]
  [Guid("6E95DBA2-5DC5-4846-86AA-631C1CDD9242")]
  public class RhinoEmbossTextOnCurve : Command
  {
    /// <summary>
    /// Holds the most recently constructed instance; it is null until the constructor has run.
    /// </summary>
    static RhinoEmbossTextOnCurve g_this_command = null;

    /// <summary>
    /// Constructor
    /// </summary>
    public RhinoEmbossTextOnCurve()
    {
      g_this_command = this;
    }

    /// <summary>
    /// The only instance of this command.
    /// </summary>
    public static RhinoEmbossTextOnCurve TheCommand
    {
      get { return g_this_command; }
    }

    /// <summary>
    /// The English Command Name
    /// </summary>
    public override string EnglishName
    {
      get { return Localization.Common._ClayEmbossTextOnCurve; }
    }

    /// <summary>
    /// Localized command name
    /// </summary>
    public override string LocalName
    {
      get { return Localization.Localize._ClayEmbossTextOnCurve; }
    }

    /// <summary>
    /// Called by Rhino when user starts command
    /// </summary>
    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // Does user have current software license
      if ((SessionState.Instance.Manager == null) ||
        (!SessionState.Instance.Manager.IsValid()))
        return Result.Failure;

      // Show the control panel
      SessionState.OpenControlPanel();

      // Create command options form if doesn't exist
      RhinoEmbossControl eControl = RhinoEmbossControl.GetCurrentControl();
      if (eControl == null)
        return Result.Failure;
      RhinoEmbossUserControl uControl = null;
      // Only child zero counts as the current editor, and the cast throws if it is not a
      // RhinoEmbossUserControl.
      if (eControl.Controls.Count > 0)
        uControl = (RhinoEmbossUserControl)eControl.Controls[0];
      // Anything other than exactly UserControlTextOnCurve, including an empty panel, gets a fresh
      // editor.
      if ((uControl == null) || (uControl.GetType() != typeof(UserControlTextOnCurve)))
      {
        // The previous editor is removed first so the new one becomes child zero.
        if (uControl != null)
          uControl.KillControl(true);

        // Create control
        eControl.Controls.Add(new UserControlTextOnCurve());

        // Success is reported only when a new editor was created; an editor already open falls
        // through to Failure.
        return Result.Success;
      }

      // Do not update settings or preview as it might be in the middle of creating another text on curve object
      return Result.Failure;
    }
  }
}
