/*
 * Rhino command that selects halo objects in the document through the content manager's type-based
 * selection. The license check comes first and returns Failure with a console message, so an
 * unlicensed run neither logs analytics nor changes the selection.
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
    /// Selects all halos included in the document
    /// </summary>
    [System.Runtime.InteropServices.Guid("036a7f94-e0e5-4a41-8592-7d3e396aa740")]
    public class SelHalo : Command
    {
        /// <summary>
        /// Backing field for Instance, assigned in the constructor and null before then.
        /// </summary>
        static SelHalo _instance;

        public SelHalo()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelHalo command.</summary>
        public static SelHalo Instance
        {
            get { return _instance; }
        }

        public override string EnglishName { get { return Common.comSelHalo; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelHalo; } }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            // Reached only with a valid license, so only licensed runs are counted.
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            ContentManager.SelectByType(typeof(EvroTra.Objects.HaloObject));
            return Result.Success;
        }
    }
}
