/*
 * Defines a Rhino command that opens the standard Windows folder browser and then returns Success,
 * whichever button the user closes it with.
 */
using System;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.UI;

namespace RhinoGold.UI.UserFolder.CreateUserFolder
{
    [System.Runtime.InteropServices.Guid("497d8d53-ddc7-496c-8772-6868ea7ce6e2")]
    public class UserFolder : Command
    {
        private static UserFolder _thisCommand;

        public UserFolder()
        {
            // Each construction overwrites the static field, so TheCommand returns the most
            // recently created instance, or null before any instance exists.
            _thisCommand = this;
        }

        ///<summary>The only instance of the UserFolder command.</summary>
        public static UserFolder TheCommand
        {
            get { return _thisCommand; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return Common.comDefineUserFolder; }
        }

        public override string LocalName
        {
            get { return Localize.comDefineUserFolder; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)

        {
            var fbd = new FolderBrowserDialog();
            // ShowDialog is modal: RunCommand blocks here until the dialog closes, and the chosen
            // path is not read afterwards.
            fbd.ShowDialog();

            return Result.Success;
        }
    }
}
