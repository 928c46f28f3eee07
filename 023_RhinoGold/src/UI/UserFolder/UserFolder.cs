/*
 * Defines two Rhino commands that act on the user folder through EvroTra.Tools.UserFolder.
 * OpenUserFolder hands straight off to that helper. ResetUserFolder asks whether to keep custom
 * objects and presets, rebuilds the folder with that choice, prints the outcome to the command
 * line, and then calls EvroTra.Kernel.CreateLibraries.
 */
using System;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Tools;

namespace RhinoGold.UI.UserFolder
{
    [System.Runtime.InteropServices.Guid("2eda53af-fce1-4ec4-849f-ce35c1c80d8f")]
    public class OpenUserFolder : Command
    {
        private static OpenUserFolder _thisCommand;

        public OpenUserFolder()
        {
            _thisCommand = this;
        }

        ///<summary>The only instance of the OpenUserFolder command.</summary>
        public static OpenUserFolder TheCommand
        {
            get { return _thisCommand; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comOpenUserFolder; }

        }

        public override string LocalName
        {
            get { return Localize.comOpenUserFolder; }
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // All of the work happens in the helper, so this command reports Success without
            // checking any outcome.
            EvroTra.Tools.UserFolder.OpenUserFolder();
            return Result.Success;
        }
    }

    [System.Runtime.InteropServices.Guid("6a7eca43-b85e-4b59-99c0-edd065f86efc")]
    public class ResetUserFolder : Command
    {
        private static ResetUserFolder _thisCommand;

        public ResetUserFolder()
        {
            _thisCommand = this;
        }

        ///<summary>The only instance of the ResetUserFolder command.</summary>
        public static ResetUserFolder TheCommand
        {
            get { return _thisCommand; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comResetUserFolder; }
        }
        public override string LocalName
        {
            get { return Localize.comResetUserFolder; }
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The three answers map as follows: Cancel stops the command before anything changes,
            // Yes keeps custom objects and presets, and No does not keep them.
            var _result = MessageBox.Show(Localize.sDo_you_want_to_keep_custom_objects_and_presets, Localize.sUserFolder, MessageBoxButtons.YesNoCancel);
            if (_result == DialogResult.Cancel)
                return Result.Failure;

            string l_msg;
            // The boolean is true only for Yes. When the call returns false, its out message is
            // printed instead of the success text.
            RhinoApp.WriteLine(EvroTra.Tools.UserFolder.CreateUserFolderWithoutZip(_result == DialogResult.Yes, out l_msg)
                ? Localize.sUser_folder_was_reset_successfuly
                : l_msg);

            // This runs whether or not the reset reported success, and the command returns Success
            // in both cases.
            EvroTra.Kernel.CreateLibraries();
            return Result.Success;

        }



    }
}
