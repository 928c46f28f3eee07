/*
 * Lets the user pick a gumball display mode, but only after the clay check succeeds and the
 * session options report that the clay algorithm is required. The chosen option is mapped to a
 * DisplayMode2 value and passed to the GumballManager instance through OnModeChanged.
 */
using System;

using CD = ClayTools.DisplayMode2;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

using Localization = LocalizationGlobal.Localization;
using CAMAction = ClayTools.ClayooPlugIn;

namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("12dc4887-3b27-437d-a6cb-5da8739ce55f")]
    [CommandStyle(Style.ScriptRunner | Style.NotUndoable)]
    public class ClayGumballCommand : Command
    {

        public ClayGumballCommand()
        {
        }
        public override string EnglishName { get { return Localization.Common._ClayGumballMode; } }
        public override string LocalName { get { return Localization.Localize._ClayGumballMode; } }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Two gates must both pass: a failed clay check, or a session where the clay algorithm
            // is not required, ends the command with Failure before any prompt appears.
            if (ClayBaseCommand.ExecuteClayCheck(doc, mode) == Result.Success)
            {
                if (!CAMAction.Session.Options.IsClayAlgorithmRequired)
                {
                    return Result.Failure;
                }
            }
            else return Result.Failure;

            GetOption go = new GetOption();
            go.SetCommandPrompt(Localization.Localize.Select_gumball_mode);
            go.AddOption(new Rhino.UI.LocalizeStringPair(LocalizationGlobal.Localization.Common.Move, LocalizationGlobal.Localization.Localize.Move));
            go.AddOption(new Rhino.UI.LocalizeStringPair(LocalizationGlobal.Localization.Common.Scale, LocalizationGlobal.Localization.Localize.Scale)); 
            go.AddOption(new Rhino.UI.LocalizeStringPair(LocalizationGlobal.Localization.Common.Rotate, LocalizationGlobal.Localization.Localize.Rotate)); 
            go.AddOption(new Rhino.UI.LocalizeStringPair(LocalizationGlobal.Localization.Common.None, LocalizationGlobal.Localization.Localize.sNone)); 
            // Cancelling or ending the prompt without choosing an option returns the getter's own
            // result.
            if (go.Get() != GetResult.Option)
                return go.CommandResult();
            // Option indexes are 1-based in the order the options were added: Move 1, Scale 2,
            // Rotate 3, None 4.
            int opt = go.OptionIndex();

            var gumball = GumballManager.GetInstance();

            switch (opt)
            {
                case 1:
                    gumball.OnModeChanged(CD.Expanded);
                    break;
                case 2:
                    gumball.OnModeChanged(CD.Compact);
                    break;
                case 3:
                    gumball.OnModeChanged(CD.Default);
                    break;
                // Any index outside 1 to 3, which here means the None option at 4, falls through
                // to Detailed.
                default:
                    gumball.OnModeChanged(CD.Detailed);
                    break;
            }


            // Success is returned because a mode has been applied from the chosen option by this
            // point.
            return Result.Success;
        }

    }
}
