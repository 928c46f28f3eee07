/*
 * Defines the Chain command: each run creates a fresh chain form and passes it, with the English
 * command name, to the shared command manager, turning its boolean result into Rhino's Success or
 * Failure.
 */
using Rhino;
using Rhino.Commands;


namespace RhinoGold.Comandos.Jewellery.Chain
{
    [System.Runtime.InteropServices.Guid("1b3d0652-1a75-4e55-8aaa-0a2b34519ad3")]
    public class CmdChain : Command
    {
        private static CmdChain _TheCommand;
        public CmdChain()
        {
            // Each construction overwrites the static field, so TheCommand returns the newest
            // instance, or null before any exists.
            _TheCommand = this;
        }

        ///<summary>Gets the only instance of the Chain command.</summary>
        public static CmdChain TheCommand
        {
            get { return _TheCommand; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comChain; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comChain; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            UserControlChain UIForm = new UserControlChain();
            if (RhinoGoldSystem.Content.CommandManager.RunCommand(UIForm, EnglishName) == false)
                return Rhino.Commands.Result.Failure;
            else
                return Rhino.Commands.Result.Success;
        }
    }
}
