/*
 * Opens the animation studio as a Rhino command: RunCommand builds a UserControlAnimationStudio
 * labelled with the command's English name, passes it to CommandManager.RunCommand, and turns its
 * true or false result into Success or Failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;

using RGLocalization;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    /// <summary>
    /// The fixed Guid gives Rhino a stable identity for this command.
    /// </summary>
    [Guid( "49e554a6-29e7-473b-a5e7-13ccc8a0e03c" )]
    public class AnimationStudioCmd : Command
    {
        public AnimationStudioCmd()
        {
        }
        public override string EnglishName
        {
            get
            {
                return Common.comAnimationStudio;
            }
        }

        /// <summary>
        /// The shown name comes from the Localize table, while the control is labelled with
        /// EnglishName.
        /// </summary>
        public override string LocalName
        {
            get
            {
                return Localize.comAnimationStudio;
            }
        }
        protected override Result RunCommand( RhinoDoc doc, RunMode mode )
        {
            return CommandManager.RunCommand<UserControlAnimationStudio>( new UserControlAnimationStudio( this.EnglishName ), false ) ? Result.Success : Result.Failure;
        }
    }
}
