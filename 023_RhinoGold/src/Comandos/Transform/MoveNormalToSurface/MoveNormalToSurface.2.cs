using RGLocalization;
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.Utilities;

namespace RhinoGold.Comandos.Transform.MoveNormalToSurface
{
    /// <summary>
    /// Rhino identifies the command by this GUID, so changing it registers it as a different
    /// command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1d41e982-0899-496e-a18e-b6054fc0d07d")]
    public class MoveNormalToSurface : Command
    {
        // Variables

        /// <summary>
        /// Stores the current instance of the class.
        /// </summary>
        private static MoveNormalToSurface _instance;

        // Methods

        /// <summary>
        /// Initializes a new instance and stores its pointer inside the _instance variable.
        /// </summary>
        public MoveNormalToSurface()
        {
            // Rhino creates the command instance, and TheCommand returns the most recently
            // constructed one.
            _instance = this;
        }

        /// <summary>
        /// Gets the current instance (singleton) of the <see cref="MoveNormalToSurface"/>.
        /// </summary>
        public static MoveNormalToSurface TheCommand
        {
            get { return _instance; }
        }

        /// <summary>
        /// Gets the command name in english.
        /// </summary>
        public override string EnglishName
        {
            get { return Common.comMovebynormal; }
        }

        /// <summary>
        /// Gets the localized command name.
        /// </summary>
        public override string LocalName
        {
            get { return Localize.comMovebynormal; }
        }

        // run
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Any false result from the user control run ends the command as Cancel, not Failure.
            if (!CommandManager.RunCommand(new UserControlMoveNormalToSurface(), EnglishName))
                return Result.Cancel;

            return Result.Success;
        }
    }
}
