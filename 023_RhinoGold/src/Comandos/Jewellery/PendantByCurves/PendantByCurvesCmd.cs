/*
 * Registers a Rhino command that opens a new pendant-by-curves user control through the RhinoGold
 * command manager and turns that call's boolean answer into the command result.
 */
using System;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;
using System.Windows.Forms;

using RhinoGold;
using EvroTra;
using EvroTra.Tools;

using RGLocalization;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.UI;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.Comandos.Jewellery.PendantByCurves
{
    [System.Runtime.InteropServices.Guid("a8d89189-75d0-40de-b2da-4186714c8740"),
    CommandTrackingInfo]
    public class PendantByCurvesCmd : Rhino.Commands.Command
    {
        private static PendantByCurvesCmd _instance;
        public PendantByCurvesCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created command object, or null before any exists.
            _instance = this;
        }
        public static PendantByCurvesCmd Instance
        {
            get { return _instance; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comPendantByCurves; }
        }
        public override string LocalName
        {
            get { return Localize.comPendantByCurves; }
        }
        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc,
          RunMode mode)
        {
            // A fresh control is built on every run; true maps to Success and false to Failure.
            return RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlPendantByCurves>(new UserControlPendantByCurves(), false) ? Rhino.Commands.Result.Success : Rhino.Commands.Result.Failure;
        }
    }
}
