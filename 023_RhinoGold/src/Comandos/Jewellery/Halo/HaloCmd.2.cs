/*
 * Defines the halo command. Its constructor stores itself as the shared Instance. Running it
 * passes a new HaloUserControl and the English command name to CommandManager.RunCommand, and a
 * false return becomes Result.Failure.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Analysis;
using EvroTra.Common;
using EvroTra.Extensions;
using EvroTra.Objects;
using EvroTra.UI;
using EvroTra.Enums;
using EvroTra.GemManager;
using RGLocalization;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Effects;
using RhinoGold.UI.ViewModel;

namespace RhinoGold.Comandos.Jewellery.Halo
{
  /// <summary>
  /// Rhino identifies the command class by this GUID.
  /// </summary>
  [System.Runtime.InteropServices.Guid("2d62b726-9afe-4f49-a9d2-96d6047bf5c8")]
  public class HaloCmd : Command
  {
    #region Fields

    private static HaloCmd _instance;


    #endregion Fields

    #region Constructors

    public HaloCmd()
    {
      // Instance stays null until a HaloCmd is constructed, and a later construction replaces the
      // stored reference.
      _instance = this;
    }

    #endregion Constructors

    #region Properties

    public static HaloCmd Instance
    {
      get { return _instance; }
    }

    public override string EnglishName
    {
      get { return RGLocalization.Common.comHalo; }
    }

    public override string LocalName
    {
      get { return Localize.comHalo; }
    }


    #endregion Properties

    #region Protected Methods

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // Each run builds a fresh control instance rather than reusing one from an earlier run.
      if (!CommandManager.RunCommand<HaloUserControl>(new HaloUserControl(), EnglishName))
        return Result.Failure;

      return Result.Success;
    }


    #endregion Protected Methods
  }
}
