/*
 * Registers a panel-based command: RunCommand hands off to the base helper RunWithPanel for
 * BluePrintPanel, and ExecuteOnPanel builds a BluePrintPanel and places it inside the SharedPanel
 * it is given.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
  [IxvanorCommandOptions(default(ClayType), Keys.None, Keys.None)]
  [Guid("f66e157c-a510-4e33-8ad3-1399ea65fd46")]
  public class BluePrintCommand : PanelCommandBase
  {
    public override string EnglishName
    {
      get
      {
        return Localization.Common._ClayBluePrint;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize._ClayBluePrint;
      }
    }

    protected override Result ExecuteOnPanel(SharedPanel panel)
    {
      // The panel is bound to RhinoDoc.ActiveDoc, because this override receives only the host
      // panel and no document argument.
      var configPanel = new BluePrintPanel(RhinoDoc.ActiveDoc);
      panel.Controls.Add(configPanel);
      return Result.Success;
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      return RunWithPanel<BluePrintPanel>(doc, mode, true);
    }
  }
}
