using RhinoGold.RhinoGoldSystem.Content;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;

namespace RhinoGold.Comandos.Jewellery.Bail
{
    /// <summary>
    /// Opens the bail tool.
    /// </summary>
    [System.Runtime.InteropServices.Guid("9c1f0278-c583-4f0c-a966-562cd8c6aef6")]
    public class BailCmd : Command
    {
        /// <summary>
        /// Rhino creates each command once when the plug-in loads, so the constructor records that
        /// object here for Instance to return.
        /// </summary>
        static BailCmd _instance;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public BailCmd()
        {
            _instance = this;
        }

        /// <summary>
        /// Gets the only instance
        /// </summary>
        public static BailCmd Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Gets the English command name.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.sBail; }
        }

        /// <summary>
        /// Gets the command name in the user's language.
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.sBail; }
        }


        /// <summary>
        /// RunCommand override.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="mode">The mode.</param>
        /// <returns>Result.</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The bail panel is passed to CommandManager under the English name; when it reports
            // false the command ends as a failure, otherwise as a success.
            if (CommandManager.RunCommand<UserControlBail>(new UserControlBail(), this.EnglishName) == false) return Result.Failure;
            return Result.Success;
        }
    }
}
