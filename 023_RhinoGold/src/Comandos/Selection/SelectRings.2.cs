/*
 * Rhino command that selects ring wizard objects through ContentManager.SelectByType. Its static
 * TheCommand property exposes the instance the constructor stored, and RunCommand gates the
 * selection behind the plugin license check.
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
    /// Selects all rings included in the document
    /// </summary>
    [System.Runtime.InteropServices.Guid("31036c94-8264-42a0-9d39-6ed46495f760")]
    public class SelectRings : Command
    {
        static SelectRings _instance;

        public SelectRings()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelectRings command.</summary>
        public static SelectRings TheCommand
        {
            get { return _instance; }
        }

        /// <summary>
        /// EnglishName doubles as the analytics key in RunCommand, so changing this string changes
        /// what gets recorded.
        /// </summary>
        public override string EnglishName { get { return Common.comSelRings; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelRings; } }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                // The message uses the localized resource string, and Failure tells Rhino the
                // command did not complete.
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            ContentManager.SelectByType(typeof(EvroTra.Objects.RingWizardObject));

            return Result.Success;
        }
    }
}
