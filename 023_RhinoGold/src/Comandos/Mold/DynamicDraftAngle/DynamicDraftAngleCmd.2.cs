/*
 * Rhino command for the mold draft angle: each run builds a new MoldDraftAngleUserControl and
 * passes it, with the English name, to the shared command manager. A false return becomes Failure.
 * The constructor records itself for static lookup.
 */
namespace RhinoGold.Comandos.Mold.DynamicDraftAngle
{
  using System;
  using Rhino;
  using Rhino.Commands;

  /// <summary>
  /// Mold Draft Angle Menu Command
  /// </summary>
  [System.Runtime.InteropServices.Guid("cdc93c7c-7e0f-468a-929a-7e62e3e37f08")]
  public class DynamicDraftAngleCmd : Rhino.Commands.Command
  {
    private static DynamicDraftAngleCmd _instance;

    public DynamicDraftAngleCmd()
    {
      // Each construction overwrites the static reference, so Instance yields the latest created
      // command, or null before any exists.
      _instance = this;
    }

    public static DynamicDraftAngleCmd Instance
    {
      get { return _instance; }
    }

    public override string EnglishName
    {
      get { return RGLocalization.Common.comMoldDraftAngle; }
    }

    public override string LocalName
    {
      get { return RGLocalization.Localize.comMoldDraftAngle; }
    }

    protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
    {
      MoldDraftAngleUserControl dbox = new MoldDraftAngleUserControl();
      if (!RhinoGoldSystem.Content.CommandManager.RunCommand<MoldDraftAngleUserControl>(dbox, EnglishName))
        return Result.Failure;

      return Result.Success;
    }
  }
}
