/*
 * Hidden command that switches the RhinoGold side panel to the working-times editor. It opens the
 * panel by its fixed id and fetches the current PanelCommands host. It then kills the control
 * currently in the host's first slot and adds a new SetWorkingTimesCtrl. It returns Failure only
 * when no host control can be obtained.
 */
using System;
using Newtonsoft.Json;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Panels;
using Belronix;


namespace RhinoGold.IXVANOR.PrivateTools.SetWorkingTimes
{
    [System.Runtime.InteropServices.Guid("5d29767a-916d-4c58-9d0e-e0c32abd16f7"), CommandStyle(Style.Hidden)]
    public class SetWorkingTimes : Command
    {
        static SetWorkingTimes _instance;

        public SetWorkingTimes()
        {
            _instance = this;
        }

        public static SetWorkingTimes Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comRhinoGoldSetWorkingTimes; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRhinoGoldSetWorkingTimes; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            Rhino.UI.Panels.OpenPanel(new Guid("D0B12A2A-6D09-4AD6-9E8A-52CEC4342D35"));
            PanelCommands currentPanel = PanelCommands.GetCurrentControl();
            // With no host panel there is nowhere to place the editor.
            if (currentPanel == null)
                return Result.Failure;
            MainRhinoGoldUserControl mainControl = null;

            if (currentPanel.Controls.Count > 0)
            {
                // The direct cast requires the first child to be a MainRhinoGoldUserControl; any
                // other type throws InvalidCastException.
                mainControl = (MainRhinoGoldUserControl)currentPanel.Controls[0];
                if (mainControl != null)
                {
                    // The existing control is shut down before any replacement is added.
                    mainControl.KillControl(true);
                }
            }
            // A new editor is added only when there was no first child or it was of another type.
            if (mainControl == null || !(mainControl is SetWorkingTimesCtrl))
            {
                currentPanel.Controls.Add(new SetWorkingTimesCtrl());
            }
            return Result.Success;
        }
    }
}
