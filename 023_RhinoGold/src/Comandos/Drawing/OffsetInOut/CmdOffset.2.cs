using System.Runtime.InteropServices;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Drawing.OffsetInOut
{
    /// <summary>
    /// Class CmdOffset.
    /// </summary>
    [Guid("55acabe8-3029-4a76-8bf1-14f978f97080")]
    public class CmdOffset : Rhino.Commands.Command
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CmdOffset" /> class.
        /// </summary>
        public CmdOffset()
        {
        }

        /// <summary>
        /// Gets the command name.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comOffsetInOut; }
        }

        /// <summary>
        /// Gets the localized name of the command.
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comOffsetInOut; }
        }

        /// <summary>
        /// Calls the run command.
        /// </summary>
        /// <param name="doc">The Rhino DOC.</param>
        /// <param name="mode">The Rhino RunMode.</param>
        /// <returns>Returns the Rhino Command Result.</returns>
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The offset work is done in the panel; this command only opens it and reports Failure
            // when CommandManager does not open it.
            if (!CommandManager.RunCommand(new UserControlOffset(), EnglishName))
            {
                return Rhino.Commands.Result.Failure;
            }
            return Rhino.Commands.Result.Success;
        }
    }
}
