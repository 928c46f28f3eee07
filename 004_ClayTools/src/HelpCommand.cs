/*
 * Opens the plug-in help through HelpLauncher and, if that reports failure, tells the user in a
 * message box.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.UI;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
  [Guid("54c83a2b-8b3d-4e40-b53d-0f709ee3b360")]
  public class HelpCommand : Command
  {
    public override string EnglishName
    {
      get
      {
        return Localization.Common.ClayHelp;
      }
    }

    public override string LocalName
    {
      get
      {
        return Localization.Localize.ClayHelp;
      }
    }

    protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
    {
      // The command still returns Success when help fails to open; the failure is reported only to
      // the user, not to the command caller.
      if (HelpLauncher.OpenHelp(null) == false)
      {
        DialogResult r;
        r = Dialogs.ShowMessageBox(Localization
          .Localize
          .There_is_a_problem_with_the_help_file__Please_may_you_contact_to_support_ellevel_com_to_fix_that_problem_,
          Localization.Localize.Clayoo);
      }
      return Result.Success;
    }
  }
}
