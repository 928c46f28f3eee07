/*
 * Provides an abstract Rhino command base that gates running on the plug-in session's license
 * check. Running it returns Success only when the license is valid, and Failure otherwise. Derived
 * commands reuse the check by calling base.RunCommand or the static ExecuteClayCheck directly.
 */
namespace ClayTools
{
  using LocalizationGlobal;
  using Localization = LocalizationGlobal.Localization;
  using Rhino;
  using Rhino.Commands;
  using Rhino.Geometry;
  using ClayKernel;
  using Rhino.Display;
  using Rhino.Input.Custom;
  using Rhino.DocObjects;

  public abstract class ClayBaseCommand : Command
  {
    /// <summary>
    /// Holds the most recently constructed derived command, because each constructor overwrites it.
    /// </summary>
    private static ClayBaseCommand instance;

    protected ClayBaseCommand()
    {
      instance = this;
    }

    public static ClayBaseCommand Instance
    {
      get
      {
        return instance;
      }
    }

    public override string EnglishName
    {
      get
      {
        return Localization.Common._ClayBaseCommad;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize._ClayBaseCommad;
      }
    }

    internal static Result ExecuteClayCheck(RhinoDoc doc, RunMode mode)
    {
      if (ClayooPlugIn.Session.LicenseInfo.LicenseIsValid())
      {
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
