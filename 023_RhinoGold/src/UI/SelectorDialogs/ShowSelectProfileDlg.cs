/*
 * A hidden Rhino command that opens the profile selector dialog modally and always reports
 * Success.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;

// RGLocalization
using RGLocalization;

namespace RhinoGold.UI.SelectorDialogs
{
  [System.Runtime.InteropServices.Guid("037cf7f5-fc63-4f7c-8332-ff1d59673fd0")]
  [CommandStyle(Style.Hidden)]
  public class ShowSelectProfileDlg : Command
  {
    /// <summary>
    /// Set by the constructor when Rhino creates the command, and returned by TheCommand.
    /// </summary>
    static ShowSelectProfileDlg _the_command;
    public ShowSelectProfileDlg() { _the_command = this; }
    ///<summary>The only instance of the ShowSelectProfileDlg command.</summary>
    public static ShowSelectProfileDlg TheCommand { get { return _the_command; } }

    public override string EnglishName { get { return Common.comShowSelectProfile; } }
    public override string LocalName { get { return Localize.comShowSelectProfile; } }

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // The dialog's result and any selection made in it are not read, so the command returns
      // Success even if the user cancels.
      RhinoGold.Display.SelectorDialogs.SelectorProfileDlg selector = new RhinoGold.Display.SelectorDialogs.SelectorProfileDlg();
      selector.ShowDialog();

      return Result.Success;
    }
  }
}
