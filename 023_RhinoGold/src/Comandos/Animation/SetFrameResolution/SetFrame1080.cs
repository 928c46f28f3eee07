/*
 * Runs, as a script, the same string it returns as its English name, after a license check and an
 * analytics record. A static flag stops the re-entrant run that the script triggers.
 */
using Rhino.Commands;
using Rhino;
using Rhino.UI;

namespace RhinoGold.Comandos.Animation.SetFrameResolution
{
    [System.Runtime.InteropServices.Guid("a86b7e9b-06bc-41b2-a591-e84a2145ec4a")]
	[CommandStyle(Rhino.Commands.Style.ScriptRunner)]
        public class SetFrame1080 : Command
    {
        static SetFrame1080 _instance;
        /// <summary>
        /// Shared by every run of this command; true only while the outer run's script is
        /// executing.
        /// </summary>
        static bool _inRun;

        public SetFrame1080()
        {
            _instance = this;

        }
        public static SetFrame1080 TheCommand
        {
            get
            {
                return _instance;
            }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comSetFrame1080; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comSetFrame1080; }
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
            // The finally clears the flag even if RunScript throws, so one failure cannot block
            // later runs. Success is returned whatever RunScript reports, and the false argument
            // turns off echoing of the script.
            try { a = RhinoApp.RunScript(RGLocalization.Common.comSetFrame1080, false); }
            finally { _inRun = false; }
            return Result.Success;
        }
    }

}
