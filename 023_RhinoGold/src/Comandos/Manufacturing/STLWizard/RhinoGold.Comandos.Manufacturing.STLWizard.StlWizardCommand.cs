/*
 * Rhino command that opens the STL wizard user control through CommandManager.RunCommand and maps
 * its boolean result to Success or Failure. The instance pattern, the localized names and the
 * ScriptRunner style follow the Print3D command.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using RGLocalization;
using EvroTra;
using EvroTra.Manufacturing;
using EvroTra.Objects;
using RhinoGoldSkin;
using IxsaRex;
using EvroTra.Geometry;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Manufacturing.STLWizard
{
    /// <summary>
    /// The attributes track the command, allow it to run scripts, and give it a fixed GUID
    /// identity.
    /// </summary>
    [CommandTrackingInfo]
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    [System.Runtime.InteropServices.Guid("60b35e26-acfc-492e-8d66-fb7bb393c905")]
    public class StlWizardCommand : Rhino.Commands.Command
    {
        private static StlWizardCommand instance;

        public StlWizardCommand()
        {
            instance = this;
        }

        public static StlWizardCommand Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return Common.comSTLWizard; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comSTLWizard; }
        }
        
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The false argument is forwarded unchanged to CommandManager.RunCommand together with
            // a new wizard control each time the command runs.
            return RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlSTLWizard(), false) ? Rhino.Commands.Result.Success : Rhino.Commands.Result.Failure;
        }
    }
    
}
