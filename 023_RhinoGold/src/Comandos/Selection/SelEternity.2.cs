/*
 * Rhino command that selects eternity ring objects by passing their type to the content manager.
 * RunCommand checks the license, records analytics and then selects, in that order; a failed check
 * stops the run before either later step.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using RGLocalization;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Selection
{
    /// <summary>
    /// Selects all eternity rings included in the document
    /// </summary>
    [System.Runtime.InteropServices.Guid("03e05552-dd86-462e-bc54-8482d6c32d47")]
    public class SelEternity : Command
    {
        /// <summary>
        /// Stays null until the constructor runs; each construction overwrites it with the newest
        /// instance.
        /// </summary>
        static SelEternity _instance;

        public SelEternity()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelEternity command.</summary>
        public static SelEternity Instance
        {
            get { return _instance; }
        }

        public override string EnglishName { get { return Common.comSelEternity; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelEternity; } }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            // Logged under EnglishName, not LocalName, so the analytics key is the same in every
            // interface language.
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            ContentManager.SelectByType(typeof(EvroTra.Objects.EternityRingObject));
            return Result.Success;
        }
    }
}
