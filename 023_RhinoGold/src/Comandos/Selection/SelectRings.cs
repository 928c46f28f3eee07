/*
 * Rhino command that selects by the EvroTra.Objects.RingWizardObject type: it refuses to run
 * without a passing license check, then calls ContentManager.SelectByType and returns Success.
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
    /// This Guid is the command's identity in Rhino; a new value would register it as a different
    /// command.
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

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comSelRings; }
        }

        public override string LocalName
        {
            get { return Localize.comSelRings; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // Failing the check returns before SelectByType is called, so this run selects
            // nothing.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckLicense())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // The returned list is kept in os; the result below is Success regardless of its
            // contents.
            List<RhinoObject> os = ContentManager.SelectByType(typeof(EvroTra.Objects.RingWizardObject));

            return Rhino.Commands.Result.Success;

        }

    }
}
