/*
 * Registers a Rhino command whose run builds a fresh UserControlCopyByGems and hands it, with the
 * command's English name, to CommandManager.RunCommand, turning that call's boolean into the
 * command result.
 */
using RhinoGold.RhinoGoldSystem.Content;
using System;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Transform.CopyByGems
{
    [System.Runtime.InteropServices.Guid("f545139f-11c1-4b78-aa1b-d68eda7c0e47")]
    public class CmdCopybyGems : Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, so TheCommand returns null until the
        /// constructor has run.
        /// </summary>
        static CmdCopybyGems s_theCommand;
        public CmdCopybyGems()
        {

            s_theCommand = this;

        }
        public static CmdCopybyGems TheCommand { get { return s_theCommand; } }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comCopyByGems; }
        }
        public override string LocalName { get { return RGLocalization.Localize.comCopyByGems; } }


        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {

            // Only a false return from CommandManager.RunCommand yields Failure; anything else
            // reports Success.
            if (!CommandManager.RunCommand(new UserControlCopyByGems(), EnglishName))
            {
                return Rhino.Commands.Result.Failure;
            }
            return Rhino.Commands.Result.Success;


        }
    }
}
