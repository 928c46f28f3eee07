/*
 * Opens a panel identified by a fixed GUID and makes sure it hosts a SetWorkingTimesCtrl. When the
 * panel's current control cannot be found, the command fails. If the panel already holds a
 * control, its KillControl(true) runs first. A new SetWorkingTimesCtrl is added only when the
 * panel was empty or its first control was of another type.
 */
using Rhino;
using Rhino.Commands;
using System;
using Rhino.Input;
using Rhino.UI;
using RGLocalization;
using RhinoGold.UI.Panels;
using RhinoGold.IXVANOR.PrivateTools.SetWorkingTimes;
using RhinoGold.UI.Controls;

namespace RhinoGold.IXVANOR.PrivateTools.SetWorkingTimes
{
    [System.Runtime.InteropServices.Guid("5d29767a-916d-4c58-9d0e-e0c32abd16f7"), CommandStyle(Style.Hidden)]
    public class SetWorkingTimes : Command
    {
        private static SetWorkingTimes _instance;
        public SetWorkingTimes()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SetWorkingTimes command.</summary>
        public static SetWorkingTimes Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comRhinoGoldSetWorkingTimes; }
        }

        public override string LocalName
        {
            get { return Localize.comRhinoGoldSetWorkingTimes; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            global::Rhino.UI.Panels.OpenPanel(new Guid("63bb8276-00bb-491a-8c90-dc4131b7cf4f"));
            PanelCommands panel = PanelCommands.GetCurrentControl();
            // Without a panel instance there is nowhere to place the control, so the command stops
            // here.
            if (panel == null) return Result.Failure;
            MainRhinoGoldUserControl ctrl = null;
            if (panel.Controls.Count > 0)
            {
                ctrl = (MainRhinoGoldUserControl)panel.Controls[0];
                if (ctrl != null) ctrl.KillControl(true);
            }
            // This covers two cases: a panel with no child controls, and a first child that is not
            // a SetWorkingTimesCtrl.
            if (ctrl == null || (!(ctrl is SetWorkingTimesCtrl)))
            {
                panel.Controls.Add(new SetWorkingTimesCtrl());
            }
            return Result.Success;
        }
    }
}
