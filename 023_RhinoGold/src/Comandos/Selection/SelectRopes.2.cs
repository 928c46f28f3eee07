/*
 * Rhino command that selects rope objects by passing the RopeObject type to the content manager.
 * RunCommand returns Failure without selecting when the license is invalid, and Success after the
 * selection call otherwise.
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
    /// Selects all ropes included in the document
    /// </summary>
    [System.Runtime.InteropServices.Guid("ac954d66-0938-4819-b607-20fce88d55ea")]
    public class SelectRopes : Command
    {
        /// <summary>
        /// Shared by all callers of Instance; it holds the last SelectRopes built, or null before
        /// any.
        /// </summary>
        static SelectRopes _instance;

        public SelectRopes()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelectRopes command.</summary>
        public static SelectRopes Instance
        {
            get { return _instance; }
        }

        public override string EnglishName { get { return Common.comSelRopes; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelRopes; } }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            // Placed after the license check so failed runs are not recorded, and before the
            // selection call.
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            
            ContentManager.SelectByType(typeof(EvroTra.Objects.RopeObject));

            return Result.Success;
        }
    }
}
