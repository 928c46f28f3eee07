/*
 * Runs the dynamic prong tool as a Rhino command by handing a new DynamicProngsCtrl to
 * CommandManager.RunCommand, turning a true result into Result.Success and anything else into
 * Result.Failure.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using System.Runtime.InteropServices;
using RGLocalization;
namespace RhinoGold.Comandos.Jewellery.DynamicProngs
{
  [CommandTrackingInfo(HasUI = true)]
  [Guid("eb8c3343-758d-4a51-8fe1-49ed78d6ef5b")]
  public class DynamicProngCmd : Command
  {
    private static DynamicProngCmd m_Instance;
    public DynamicProngCmd()
    {
      // Each construction overwrites the shared static field, so Instance returns the most
      // recently created command, or null before any exists.
      DynamicProngCmd.m_Instance = this;
    }

    public static DynamicProngCmd Instance
    {
      get
      {
        return DynamicProngCmd.m_Instance;
      }
    }

    public override string EnglishName
    {
      get
      {
        return Common.comDynamicProng;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localize.comDynamicProng;
      }
    }

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      return CommandManager.RunCommand<DynamicProngsCtrl>(new DynamicProngsCtrl(), false) ? Result.Success : Result.Failure;
    }
  }
}
