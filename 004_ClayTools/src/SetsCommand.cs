/*
 * Opens a dockable panel identified by a GUID read from StringResolver, then asks the
 * EntryListPanel singleton to rebuild its entries. The panel is opened before the instance is
 * looked up, and the entries are rebuilt on every run.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.UI;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
  [Guid("60dbe02d-538f-405c-99b1-3405ced54cc5")]
  [IxvanorCommandOptions(default(ClayType), Keys.None, Keys.None)]
  public class SetsCommand : ClayEditToOffCommand
  {
    public override string EnglishName
    {
      get
      {
        return Localization.Common._ClaySets;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize._ClaySets;
      }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      if (base.RunCommand(doc, mode) != Result.Success)
        return Result.Failure;

      Panels.OpenPanel(new Guid(StringResolver.ReadString(16583)));

      var configPanel = EntryListPanel.GetInstance();
      // When no EntryListPanel instance is available after opening, the command fails and nothing
      // is rebuilt.
      if (configPanel == null)
        return Result.Failure;
      configPanel.RebuildEntries();
      return Result.Success;
    }
  }
}
