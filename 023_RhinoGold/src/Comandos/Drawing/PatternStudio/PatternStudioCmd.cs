/*
 * Defines a Rhino command that passes a new UserControlPatternStudio to RhinoGold's command
 * manager and turns the manager's boolean reply into a Rhino result, with names taken from the
 * localization tables.
 */
using Rhino.Commands;
using Rhino;

namespace RhinoGold.Comandos.Drawing.PatternStudio
{
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.GuidAttribute("11b90733-c02a-44a7-9519-e5b273dc166e")]
    public class PatternStudioCmd : Command
    {
        static PatternStudioCmd _instance;
        public PatternStudioCmd()
        {
            // Rhino creates the command object, so Instance stays null until this runs.
            _instance = this;
        }

        ///<summary>The only instance of the PatternStudioCmd command.</summary>
        public static PatternStudioCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comPatternStudio; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comPatternStudio; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Each run builds a fresh control; true gives Success, false gives Failure.
            if (RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlPatternStudio(), false))
                return Result.Success;
            else
                return Result.Failure;
        }
    }
}
