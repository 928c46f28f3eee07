/*
 * Once the license check passes and the run is logged for analytics, runs as a script the same
 * string it returns as its English name. It reports Success whatever RunScript returns.
 */
using System;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Animation.SetFrameResolution
{
    [System.Runtime.InteropServices.Guid("71e381dd-0e9d-46b0-87e0-1e30ab167112")]
    public class SetFrame4k : Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, returned by Instance.
        /// </summary>
        static SetFrame4k _instance;

        public SetFrame4k()
        {
            _instance = this;
        }
        public static SetFrame4k Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comSetFrame4k; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comSetFrame4k; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            // The false argument means the script's commands are not echoed to the command line.
            bool a = RhinoApp.RunScript(RGLocalization.Common.comSetFrame4k, false);
            return Result.Success;
        }
    }
}
