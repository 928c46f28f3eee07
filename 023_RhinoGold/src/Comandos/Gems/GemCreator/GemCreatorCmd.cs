/*
 * Defines a Rhino command that hands a newly built gem-creator user control to the RhinoGold
 * command manager and turns the manager's true or false reply into Success or Failure.
 */
using Rhino;
using Rhino.Commands;
using System;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Gems.GemCreator
{
    /// <summary>
    /// Rhino identifies the command by this Guid, so changing it registers it as a different
    /// command.
    /// </summary>
    [Guid("65f09365-a89f-4dc3-b8ae-5a57308a7d5a")]
    public class GemCreatorCmd : Command
    {
          private static GemCreatorCmd _instance;
        public GemCreatorCmd()
        {
            // Each construction overwrites the shared field, so Instance returns the most recently
            // built command, or null before any is built.
            _instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static GemCreatorCmd Instance
        {
            get { return _instance; }
        }   
        public override string EnglishName
        {
            get { return RGLocalization.Common.comGemCreator; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comGemCreator; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The manager receives a fresh control, and its result decides
            // whether the command succeeds or fails.
            if (RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlGemCreator>(new UserControlGemCreator()))
                return Result.Success;
            else
                return Result.Failure;
        }
    }
}
