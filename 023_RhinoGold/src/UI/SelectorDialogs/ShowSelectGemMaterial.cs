/*
 * A hidden Rhino command that records its single instance and, when run, returns Success without
 * doing anything else.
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
  [System.Runtime.InteropServices.Guid("1f62aafc-e0b4-495a-9ed9-0a1a041955c6")]
  [CommandStyle(Style.Hidden)]
  public class ShowSelectGemMaterial : Command
  {
    /// <summary>
    /// Set by the constructor when Rhino creates the command, and returned by TheCommand.
    /// </summary>
    static ShowSelectGemMaterial _the_command;
    public ShowSelectGemMaterial() { _the_command = this; }
    ///<summary>The only instance of the ShowSelectGemMaterial command.</summary>
    public static ShowSelectGemMaterial TheCommand { get { return _the_command; } }

    public override string EnglishName { get { return Common.comShowSelectGemMaterial; } }
    public override string LocalName { get { return Localize.comShowSelectGemMaterial; } }

    /// <summary>
    /// Nothing happens here, so running the command always reports success.
    /// </summary>
    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      return Result.Success;
    }
  }
}
