/*
 * Runs a script formed from the package name and a localized command string, and always reports
 * Success. Instance points to the most recently constructed command.
 */
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Triangulation;

namespace ClayTools
{
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    [System.Runtime.InteropServices.Guid("1bb102a5-adfe-4a34-8e22-f826e9b09a8b")]
    public class SetFrame720pCommand : Command
    {
        public static SetFrame720pCommand Instance { get; private set; }
        public SetFrame720pCommand()
        {
            Instance = this;
        }

        public override string EnglishName => LocalizationGlobal.Localization.Common.comClaySetFrame720p;

        public override string LocalName => LocalizationGlobal.Localization.Localize.comClaySetFrame720p;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The script is built from Localize, not Common, so its text depends on the active
            // language. RunScript's result is ignored and echo is turned off.
            RhinoApp.RunScript(Package._PackageName + Localize._ClaySetFrame720p, false);
            return Result.Success;
        }
    }
}
