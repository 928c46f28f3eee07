/*
 * Rhino command that selects shell curve objects via the content manager's type-based selection.
 * Its steps follow a fixed order: license check, analytics entry under EnglishName, then the
 * ShellCurveObject selection call, with the check able to end the run early.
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
    /// Selects all shell curves included in the document
    /// </summary>
    [System.Runtime.InteropServices.Guid("834072e6-c913-41c5-9334-9685b7ce5ad0")]
    public class SelectShellCurves : Command
    {

        /// <summary>
        /// Written by the constructor and read by TheCommand; null until the first instance exists.
        /// </summary>
        static SelectShellCurves _instance;

        public SelectShellCurves()
        {
            _instance = this;
        }

        ///<summary>The only instance of the SelectShellCurves command.</summary>
        public static SelectShellCurves TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName { get { return Common.comSelShellCurves; } }

        public override string LocalName { get { return RGLocalization.Localize.comSelShellCurves; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // An invalid license ends the run here with Failure, before analytics or selection.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            
            ContentManager.SelectByType(typeof(EvroTra.Objects.ShellCurveObject));
            return Result.Success;
        }
    }
}
