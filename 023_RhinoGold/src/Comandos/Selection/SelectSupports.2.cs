/*
 * Rhino command that selects support objects, whose type sits in the Support namespace under
 * EvroTra.Objects, through ContentManager.SelectByType. A license check guards the run, and a
 * passing run is logged for analytics before the selection is made.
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
    /// Selects all Supports included in the document
    /// </summary>
    [System.Runtime.InteropServices.Guid("cb4d381e-772a-4122-ac63-30367af692b5")]
    public class SelectSupports : Command
    {
        static SelectSupports _instance;

        public SelectSupports()
        {
            // Each new SelectSupports replaces the stored instance, so TheCommand returns the
            // latest one.
            _instance = this;
        }

        ///<summary>The only instance of the SelectSupports command.</summary>
        public static SelectSupports TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName { get { return Common.comSelSupports; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelSupports; } }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            // Reached only after a valid license; Success follows this call regardless of what it
            // selects.
            ContentManager.SelectByType(typeof(EvroTra.Objects.Support.SupportObject));
            return Result.Success;
        }
    }
}
