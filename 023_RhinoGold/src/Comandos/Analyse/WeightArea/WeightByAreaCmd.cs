/*
 * Opens the RhinoGold weight-by-area tool in the command panel after a license check. Whatever
 * tool control currently sits first in the panel is shut down with KillControl(true). A new
 * WeightByAreaCtrl, named with this command's English name, is added to the panel unless that
 * first control was already a WeightByAreaCtrl.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;

using EvroTra;

using RGLocalization;

using LocalizeRG= RGLocalization.Localize;

using RhinoGorg= RhinoGold.RhinoGoldPlugIn;

using RhinoGoldHelp=EvroTra.Tools.Help;
using System.Runtime.InteropServices;
using RhinoGold.UI.Panels;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Analyse.WeightArea
{
    [Guid("b2ce7a1d-c58d-411d-8482-f433900bdc94")]
    public class WeightByAreaCmd : Command
    {
        static WeightByAreaCmd _instance;
       
        public WeightByAreaCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the WeightByArea command.</summary>
        public static WeightByAreaCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comWeightByArea; }
        }

        public override string LocalName
        {
            get { return LocalizeRG.comWeightByArea; }
        }
        
      
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGorg.ThePlugin.LicenseManager.CheckHardwareInfo())
            {
                RhinoApp.WriteLine(LocalizeRG.sThereisaproblemoflicense);
                return Result.Failure;
            }
           
            // Without the panel control there is nowhere to host the tool, so the command fails.
            PanelCommands ipadPanel = PanelCommands.GetCurrentControl();
            if (ipadPanel == null)
                return Result.Failure;
            MainRhinoGoldUserControl ctrl = null;
            if (ipadPanel.Controls.Count > 0)
            {
                 // This is a direct cast, so a first child that is not a MainRhinoGoldUserControl
                 // throws InvalidCastException.
                 ctrl = (MainRhinoGoldUserControl)ipadPanel.Controls[0];
                if (ctrl != null)
                    ctrl.KillControl(true);
            }

            // A new control is added when the panel was empty or held a different tool. The panel
            // is first opened by its fixed Guid.
            if (ctrl == null || !(ctrl is WeightByAreaCtrl))
            {
                Rhino.UI.Panels.OpenPanel(new Guid("0683597b-0a44-4cd3-a279-5fb0deaa5f19"));
                ipadPanel.Controls.Add(new WeightByAreaCtrl(this.EnglishName));
            }

            return Rhino.Commands.Result.Success;
        }
    }
}
