/*
 * A script-runner Rhino command that runs the SelId command and then opens a new UserControlWeb3D
 * through CommandManager.RunCommand. It returns Success or Failure according to that call's
 * boolean result. The static Instance refers to the command object constructed last.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.Properties;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Animation.Web3D
{
    /// <summary>
    /// The ScriptRunner style is what allows RunCommand to call RhinoApp.RunScript from inside this
    /// command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("f27da31a-f26a-450c-a3f0-00bce48276d3")]
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    [CommandTrackingInfo]
    public class Web3DCmd : Command
    {
        private static Web3DCmd _instance;
        /// <summary>
        /// Constructor
        /// </summary>
        public Web3DCmd()
        {
            _instance = this;
        }

        /// <summary>
        /// Singleton
        /// </summary>
        public static Web3DCmd Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Command's Name
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comWeb3D; }
        }

        /// <summary>
        /// Command's Name
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comWeb3D; }
        }

        /// <summary>
        /// RunCommand
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The leading "!" in a Rhino macro cancels any running command before SelId starts,
            // and passing false turns off echoing of the script on the command line.
            RhinoApp.RunScript("!SelId", false);
            // Mostrar Contenido.
            return CommandManager.RunCommand<UserControlWeb3D>(new UserControlWeb3D(), false) ? Rhino.Commands.Result.Success : Rhino.Commands.Result.Failure;
        }


    }
}
