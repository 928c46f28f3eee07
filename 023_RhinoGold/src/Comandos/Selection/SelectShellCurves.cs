/*
 * Rhino command that, when the plug-in license check passes, calls ContentManager.SelectByType
 * with EvroTra.Objects.ShellCurveObject and reports Success; otherwise it prints a localized
 * license message and reports Failure without selecting.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;

using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.RhinoGoldSystem.Log;

using RGLocalization;

namespace RhinoGold.Comandos.Selection
{
    /// <summary>
    /// The Guid gives Rhino the command's identity, so it must stay stable and unique among the
    /// plug-in's commands.
    /// </summary>
    [System.Runtime.InteropServices.Guid("834072e6-c913-41c5-9334-9685b7ce5ad0")]
    public class SelectShellCurves : Command
    {
        /// <summary>
        /// Exposed through TheCommand; it holds the instance built last and is null before Rhino
        /// constructs the command.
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

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comSelShellCurves; }
        }

        public override string LocalName
        {
            get { return Localize.comSelShellCurves; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            List<RhinoObject> os = ContentManager.SelectByType(typeof(EvroTra.Objects.ShellCurveObject));

            // Returned whatever list SelectByType produced, even an empty one.
            return Rhino.Commands.Result.Success;

        }

    }
}
