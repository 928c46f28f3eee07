using Localization = LocalizationGlobal.Localization;
using Resources;
using Rhino;
using Rhino.Commands;
using RhinoEmboss.UI;
using RhinoEmboss.UI.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Triangulation;

namespace RhinoEmboss.Commands.TextureCreator
{
  /// <summary>
  /// The TextureEditor command implementation
  /// </summary>
  [IxvanorCommandOptions(ClayType.CNC, Keys.None, Keys.None)]
  [Guid("C973244D-E384-4417-B70F-334518299C66")]
  public class TextureEditor : Command
  {
    /// <summary>
    /// Set by the constructor, so this holds whichever instance was built last; it stays null until
    /// one is.
    /// </summary>
    static TextureEditor g_this_TextureEditor = null;

    /// <summary>
    /// Constructor
    /// </summary>
    public TextureEditor()
    {
      g_this_TextureEditor = this;
    }

    /// <summary>
    /// The one and only instance of this command
    /// </summary>
    public static TextureEditor TheCommand
    {
      get { return g_this_TextureEditor; }
    }

    /// <summary>
    /// The Command name in english name
    /// </summary>
    public override string EnglishName
    {
      get { return Localization.Common._ClayEmbossTextureCreator; }
    }

    /// <summary>
    /// The localized command name.
    /// </summary>
    public override string LocalName
    {
      get { return Localization.Localize._ClayEmbossTextureCreator; }
    }

    /// <summary>
    /// Rhino will call RunCommand when a user starts this command.
    /// </summary>
    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // Does user have current software license
      if ((SessionState.Instance.Manager == null) ||
        (!SessionState.Instance.Manager.IsValid()))
        return Result.Failure;

      // Show the control panel
      SessionState.OpenControlPanel();

      // If the current control is not a texture creator,
      // replace it with a new one.
      RhinoEmbossControl eControl = RhinoEmbossControl.GetCurrentControl();
      if (eControl == null)
        return Result.Failure;
      RhinoEmbossUserControl uControl = null;
      // Only the first child of the panel is treated as the active editor, and it is assumed to be
      // a RhinoEmbossUserControl, so any other type there makes the cast throw.
      if (eControl.Controls.Count > 0)
        uControl = (RhinoEmbossUserControl)eControl.Controls[0];
      // An exact type match is needed; a subclass of TextureCreatorUserControl would still be
      // replaced.
      if ((uControl == null) ||
        (uControl.GetType() != typeof(TextureCreatorUserControl)))
      {
        // The old editor is killed before the new one is added, so the new editor ends up as the
        // first child that later runs look for.
        if (uControl != null)
          uControl.KillControl(true);

        // Create control
        eControl.Controls.Add(new TextureCreatorUserControl());
      }

      // Success is returned whether a new editor was created or the existing one was left
      // untouched.
      return Result.Success;
    }
  }
}
