/*
 * Runs a core-module license check, then passes the AdvancedRingCurveObject type to
 * ContentManager.SelectByType. The command reports Success whatever that call returns. Rhino
 * constructs the command, and the constructor stores that object in a static field exposed as
 * Instance.
 */
using System;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Commands;

using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Objects;


namespace RhinoGold.Comandos.Selection
{
    /// <summary>
    /// Rhino identifies the command by this Guid, so it must not be shared with any other command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("e34390d3-c662-42bf-9caf-9ffab8921f9f")]
    public class SelAdvancedRingCurve : Command
    {
        #region Private Fields

        private static SelAdvancedRingCurve _instance;
        #endregion

        #region Constructors

        public SelAdvancedRingCurve()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created object, or null before any exists.
            _instance = this;
        }
        #endregion

        #region Properties

        public static SelAdvancedRingCurve Instance
        {
            get { return _instance; }
        }


        public override string EnglishName
        {
            get
            {
                // The English name comes from RGLocalization.Common, and LocalName reads the
                // matching key from RGLocalization.Localize.
                return RGLocalization.Common.comSelAdvancedRingCurve;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSelAdvancedRingCurve;
            }
        }
        #endregion

        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // 1) Check license
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.HasCoreModuleLicense())
            {
                // Without the core module license, the message is printed and the command ends
                // with Failure before SelectByType is reached.
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);

                return Result.Failure;
            }

            var advancedCurves = ContentManager.SelectByType(typeof(AdvancedRingCurveObject));

            return Result.Success;
        }

        #endregion
    }
}
