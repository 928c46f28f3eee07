/*
 * After a license check and an analytics record, runs as a script the string that is also its
 * English name. A static flag cuts off the re-entrant run that the script starts.
 */
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Animation.SetFrameResolution
{
    [System.Runtime.InteropServices.Guid("16b63866-1ae2-4324-bcd0-7579d1555972")]
	[CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    public class SetFrame720 : Command
    {
        static SetFrame720 _instance;
        /// <summary>
        /// Shared by every run of this command; true only while the outer run's script is
        /// executing.
        /// </summary>
        static bool _inRun;

        public SetFrame720()
        {
            _instance = this;
        }
        public static SetFrame720 TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comSetFrame720; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comSetFrame720; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // The script names this command itself, so the run it starts returns at once.
            if (_inRun) return Result.Nothing;
            _inRun = true;
            bool a;
            // The finally clears the flag even if RunScript throws, so later runs are not blocked.
            // Success is returned whatever RunScript reports, and false turns off script echo.
            try { a = RhinoApp.RunScript(RGLocalization.Common.comSetFrame720, false); }
            finally { _inRun = false; }
            return Result.Success;
        }
    }
}
