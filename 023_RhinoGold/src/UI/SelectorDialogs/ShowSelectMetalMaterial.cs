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
  [System.Runtime.InteropServices.Guid("d2979adf-f7b9-4de5-bfd4-49bd9d62e63f")]
  [CommandStyle(Style.Hidden)]
  public class ShowSelectMetalMaterial : Command
  {
    /// <summary>
    /// Set by the constructor when Rhino creates the command, and returned by TheCommand.
    /// </summary>
    static ShowSelectMetalMaterial _the_command;
    public ShowSelectMetalMaterial() { _the_command = this; }
    ///<summary>The only instance of the ShowSelectMetalMaterial command.</summary>
    public static ShowSelectMetalMaterial TheCommand { get { return _the_command; } }

    public override string EnglishName { get { return Common.comShowSelectMetalMaterial; } }
    public override string LocalName { get { return Localize.comShowSelectMetalMaterial; } }

    /// <summary>
    /// Nothing happens here, so running the command always reports success.
    /// </summary>
    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      return Result.Success;
    }
  }
}
