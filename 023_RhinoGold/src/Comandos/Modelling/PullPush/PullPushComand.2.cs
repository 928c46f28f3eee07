/*
 * Registers a Rhino command whose run opens the UserControlPullPushNew panel through the RhinoGold
 * command manager, and reports Failure when the manager does not run it.
 */
using EvroTra.Rhino;
using EvroTra.UserControls;

namespace RhinoGold.Comandos.Modelling.PullPush
{
    [System.Runtime.InteropServices.Guid("3c8a9375-0808-4d19-ae8c-473d6f85b7d7")]
    public class PullPushComand : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command
        /// object.
        /// </summary>
        static PullPushComand _Command;

        public PullPushComand()
        {
            _Command = this;
        }

        public static PullPushComand Instance
        {
            get { return _Command; }
        }

        ///<summary>The command name as it appears on the Rhino command line.</summary>
        public override string EnglishName
        {
            // The English name comes from the common strings, while LocalName below uses the
            // localized ones. The English name is also the identifier passed to the command
            // manager.
            get { return RGLocalization.Common.comPullPush; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comPullPush;
            }
        }

        /// <summary>
        /// This method Called when the user wants HTML help for the command.
        /// </summary>
        protected override void OnHelp()
        {
            // Opens the help page at the models anchor, then still runs the base help handling.
            EvroTra.Tools.Help.RunHelp("README.md#modelos");

            base.OnHelp();
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlPullPushNew(), EnglishName))
            {
                return Rhino.Commands.Result.Failure;
            }

            return Rhino.Commands.Result.Success;
        }
    }
}
