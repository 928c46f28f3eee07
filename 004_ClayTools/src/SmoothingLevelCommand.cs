/*
 * Hidden, script-runnable command that prompts with two options and forwards the choice to other
 * commands by script: the first option runs _ReduceSmoothing and the second runs _Resmooth. The
 * views are redrawn whatever the user picks, including no option at all.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using System.Runtime.InteropServices;

namespace ClayTools
{
  [Guid("2c6646d6-c365-4e66-9332-d5ef5d76423b")]
  [CommandStyle(Style.Hidden | Style.ScriptRunner)]
  public class SmoothingLevelCommand : Command
  {
    /// <summary>
    /// Set by each constructor call, so Instance returns the most recently constructed command.
    /// </summary>
    private static SmoothingLevelCommand _instance;

    public SmoothingLevelCommand()
    {
      _instance = this;
    }

    public static SmoothingLevelCommand Instance
    {
      get
      {
        return _instance;
      }
    }

    public override string EnglishName
    {
      get
      {
        return Localization.Common.ClaySmoothingLevel;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize.ClaySmoothingLevel;
      }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      var getopt = new GetOption();
      getopt.SetCommandPrompt(Localization.Localize.sSmooth_Level);
      getopt.AddOption(Localization.Localize.sGoUp);
      getopt.AddOption(Localization.Localize.sGoDown);
      if (getopt.Get() == GetResult.Option)
      {
        // Option indexes count from 1 in the order the options were added, so case 1 is sGoUp and
        // case 2 is sGoDown.
        switch (getopt.Option().Index)
        {
          case 1:
            RhinoApp.RunScript("_ReduceSmoothing", false);
            break;
          case 2:
            RhinoApp.RunScript("_Resmooth", false);
            break;
        }
      }
      doc.Views.Redraw();
      return Result.Success;
    }
  }
}
