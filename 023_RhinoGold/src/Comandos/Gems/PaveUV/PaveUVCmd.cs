/*
 * Registers the PaveUV command. Running it creates a fresh UserControlPaveUv and hands it to
 * CommandManager.RunCommand. The boolean that call returns becomes Success or Failure. A static
 * field keeps the most recently constructed command for Instance.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.UI;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Gems.PaveUV
{
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.Guid("bdbdbb2b-6693-4804-8bfa-cb320fbc893b")]
    public class PaveUvCmd : Rhino.Commands.Command
    {
        #region Command properties

        /// <summary>
        /// Set by the constructor and returned by Instance; it stays null until an instance has
        /// been created.
        /// </summary>
        static PaveUvCmd _command;

        /// <summary>
        /// Public constructor
        /// </summary>
        public PaveUvCmd()
        {
            _command = this;
        }

        /// <summary>
        ///The only instance of the PaveUvCmd command.
        /// </summary>
        public static PaveUvCmd Instance
        {
            get { return _command; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comPaveUV; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comPaveUV; }
        }

        #endregion Command properties

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A new control is created on every run, so no control state carries over from an
            // earlier run.
            var command = new UserControlPaveUv();
            var cmdSuccess = CommandManager.RunCommand(command, false);
            // Only the boolean is mapped, so a run that does not succeed is reported as Failure,
            // never as Cancel or Nothing.
            return cmdSuccess ? Rhino.Commands.Result.Success : Rhino.Commands.Result.Failure;
        }
    }
}
