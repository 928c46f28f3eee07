/*
 * Registers a Rhino command that opens a new texture creator control through
 * CommandManager.RunCommand and reports its boolean outcome as Success or Failure. Each
 * constructed command is stored in a static field that Instance returns.
 */
using Rhino;

using Rhino.Commands;

using RhinoGold.RhinoGoldSystem.Content;

using System;





namespace RhinoGold.Comandos.Artistics.TextureCreator
{
    /// <summary>
    /// Command that opens the texture creator panel
    /// </summary>
    [CommandTrackingInfo]
    [System.Runtime.InteropServices.Guid("19e0c4ea-8282-4e3e-9be0-8b5a10fc584e")]
    public class TextureCreatorCmd : Command
    {
        /// <summary>
        /// Holds the most recently constructed command, and stays null until the constructor runs.
        /// </summary>
        private static TextureCreatorCmd _instance;

        public TextureCreatorCmd()
        {
            _instance = this;
        }

        public static TextureCreatorCmd Instance
        {
            get
            {
                return _instance;
            }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comTextureCreator;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comTextureCreator;
            }
        }

        /// <summary>
        /// A fresh control is built on every run, and a false return from CommandManager.RunCommand
        /// becomes Result.Failure.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return CommandManager.RunCommand<UserControlTextureCreator>(new UserControlTextureCreator(), false) ? Result.Success : Result.Failure;
        }
    }
}
