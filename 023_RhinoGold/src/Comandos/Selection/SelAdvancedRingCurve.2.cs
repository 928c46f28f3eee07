/*
 * Defines a Rhino command that first checks the plug-in licence. If the licence is invalid, it
 * prints a localized message and returns Failure. Otherwise it logs its English name through the
 * plug-in's analytics call, passes the AdvancedRingCurveObject type to
 * ContentManager.SelectByType, and returns Success.
 */
using System;
using Rhino.Commands;
using Rhino.PlugIns;
using Rhino.UI;
using Rhino;
using Belronix.Services.Localization;
using EvroTra.Objects;
using RhinoGold.RhinoGoldSystem.Content;
using System.Security;

namespace RhinoGold.Comandos.Selection
{
    [System.Runtime.InteropServices.Guid("e34390d3-c662-42bf-9caf-9ffab8921f9f")]
    public class SelAdvancedRingCurve : Rhino.Commands.Command
    {
        /// <summary>
        /// The constructor overwrites this field, so Instance returns the most recently built
        /// command. It stays null until a constructor has run.
        /// </summary>
        static SelAdvancedRingCurve _instance;
        public SelAdvancedRingCurve()
        {
            _instance = this;
        }
        public static SelAdvancedRingCurve Instance { get { return _instance; } }
        public override string EnglishName { get { return RGLocalization.Common.comSelAdvancedRingCurve; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelAdvancedRingCurve; } }

        #region RunCommand

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.licenss.LicenseIsValid())
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            ContentManager.SelectByType(typeof(AdvancedRingCurveObject));
            return Rhino.Commands.Result.Success;
        }

        #endregion
    }
}
