/*
 * Rhino command that hands the current selection to the content manager for editing, but only
 * after the plug-in's license check passes. On a failed check it prints a localized message and
 * returns failure without touching the selection. Each construction overwrites a static field, so
 * TheCommand returns the most recently created instance.
 */
using RhinoGold.RhinoGoldSystem.Content;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using System;

namespace RhinoGold.Comandos.General
{
    [
        CommandStyle(Style.ScriptRunner),
        System.Runtime.InteropServices.Guid("3aee72f6-e8d0-40dd-9d5c-998e4662e617"),
        CommandTrackingInfo(SkipTracking = true)
    ]
    public class Edit : Command
    {
        private static Edit instance;

        public Edit()
        {
            instance = this;
        }

        public static Edit TheCommand
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comEdit; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comEdit; }
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The license gate comes first, so no editing starts when access is denied.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.CheckAccess())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            ContentManager.EditSelectedObjects();
            return Result.Success;
        }
    }
}
