/*
 * Adds an edit-mode gate to the license check. Derived commands succeed only when the license is
 * valid and the session options report edit mode as off.
 */
namespace ClayTools
{
  using LocalizationGlobal;
  using Localization = LocalizationGlobal.Localization;
  using Rhino;
  using Rhino.Commands;

  public abstract class ClayEditToOffCommand : ClayBaseCommand
  {
    private static ClayEditToOffCommand instance;

    public ClayEditToOffCommand()
    {
      instance = this;
    }

    public override string EnglishName
    {
      get
      {
        return Localization.Common._ClayBaseCommandEditToOff;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize._ClayBaseCommandEditToOff;
      }
    }

    /// <summary>
    /// Hides the base method of the same name and calls it first, so edit mode is read only for a
    /// licensed session. For example, a valid license with edit mode on still yields Failure.
    /// </summary>
    internal static Result ExecuteClayCheck(RhinoDoc doc, RunMode mode)
    {
      if (ClayBaseCommand.ExecuteClayCheck(doc, mode) == Result.Success)
      {
        if (!ClayooPlugIn.Session.Options.IsEditModeOff)
        {
          return Result.Failure;
        }
        return Result.Success;
      }
      return Result.Failure;
    }

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      return ExecuteClayCheck(doc, mode);
    }
  }
}
