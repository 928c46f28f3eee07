/*
 * Runs content editing on the current selection as a script-runner command, after a license check
 * and an analytics entry.
 */
using RhinoGold.RhinoGoldSystem.Content;
using Rhino;
using Rhino.Commands;

namespace RhinoGold.Comandos.General
{
    /// <summary>
    /// Edits the selected content objects.
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    [System.Runtime.InteropServices.Guid("3aee72f6-e8d0-40dd-9d5c-998e4662e617")]
    public class Edit : Command
    {
        static Edit _instance;
        public Edit()
        {
            _instance = this;
        }

        public static Edit TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comEdit; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comEdit; }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // Without a valid license, the command prints a message and returns Failure before
            // logging or editing anything.
            if (!RhinoGoldPlugIn.ThePlugin.ActivateLicense.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense); return Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);

            // Editing is handed to ContentManager, which works on whatever is selected. The
            // command returns Success once that call comes back.
            RhinoGoldSystem.Content.ContentManager.EditSelectedObjects();

            return Result.Success;

        }
    }
}
