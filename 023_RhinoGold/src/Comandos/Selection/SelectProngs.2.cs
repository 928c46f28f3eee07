/*
 * Rhino command that selects prong objects by handing ProngObject to the content manager. After a
 * passing license check it records the command for analytics and then selects, reporting Success
 * once the selection call returns.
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
    /// Selects all prongs (Stones supports) included in the document
    /// </summary>
    [System.Runtime.InteropServices.Guid("e668a98a-6e67-4163-b55c-03648b3fdaa5")]
    public class SelectProngs : Command
    {
        static SelectProngs _instance;

        public SelectProngs()
        {
            // Rhino builds command classes itself when loading the plugin, so this assignment is
            // what makes Instance non-null.
            _instance = this;
        }

        ///<summary>The only instance of the SelectProngs command.</summary>
        public static SelectProngs Instance
        {
            get { return _instance; }
        }

        public override string EnglishName { get { return Common.comSelProngs; } }

        /// <summary>
        /// LocalName comes from the localization resources while EnglishName comes from Common, so
        /// the two can differ.
        /// </summary>
        public override string LocalName { get { return RGLocalization.Localize.comSelProngs; } }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            
            ContentManager.SelectByType(typeof(EvroTra.Objects.ProngObject));
            return Result.Success;
        }
    }
}
