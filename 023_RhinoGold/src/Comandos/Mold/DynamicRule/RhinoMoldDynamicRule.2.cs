/*
 * Rhino command for the mold ruler, shaped like the draft angle command: its constructor publishes
 * the instance statically, and each run hands a fresh MoldRuleUserControl to the shared command
 * manager.
 */
namespace RhinoGold.Comandos.Mold.DynamicRule
{
  using System;
  using Rhino;
  using Rhino.Commands;

  /// <summary>
  /// Mold Ruler Menu Command
  /// </summary>
  [System.Runtime.InteropServices.Guid("ab07ab58-2d2e-4699-a7b9-1fd5f02679e2")]
  public class RhinoMoldDynamicRule : Rhino.Commands.Command
  {
    private static RhinoMoldDynamicRule _instance;

    public RhinoMoldDynamicRule()
    {
      _instance = this;
    }

    public static RhinoMoldDynamicRule Instance
    {
      get { return _instance; }
    }

    public override string EnglishName
    {
      get { return RGLocalization.Common.comMoldRuler; }
    }

    public override string LocalName
    {
      get { return RGLocalization.Localize.comMoldRuler; }
    }

    protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
    {
      MoldRuleUserControl dbox = new MoldRuleUserControl();
      // EnglishName, not LocalName, is passed here, so the manager gets the same name whatever the
      // interface language. A false result maps to Failure.
      if (!RhinoGoldSystem.Content.CommandManager.RunCommand<MoldRuleUserControl>(dbox, EnglishName))
        return Result.Failure;

      return Result.Success;
    }
  }
}
