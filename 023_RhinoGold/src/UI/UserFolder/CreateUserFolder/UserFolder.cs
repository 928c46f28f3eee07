using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using RGLocalization;

namespace RhinoGold.UI.UserFolder.CreateUserFolder
{
    /// <summary>
    /// Represents the specific command which opens a folder browser dialog.
    /// </summary>
    [System.Runtime.InteropServices.Guid("497d8d53-ddc7-496c-8772-6868ea7ce6e2")]
    public class UserFolder : Rhino.Commands.Command
    {
        private static UserFolder _theCommand;
      
        /// <summary>
        /// Each construction overwrites the static field. TheCommand returns the last instance
        /// created, or null before any exists.
        /// </summary>
        public UserFolder()
        {
            _theCommand = this;
        }
        
        /// <summary>
        /// Gets a reference to the user folder command.
        /// </summary>
        public static UserFolder TheCommand => _theCommand;

        public override string EnglishName => Common.comDefineUserFolder;

        public override string LocalName => Localize.comDefineUserFolder;

        /// <summary>
        /// Contains the command content which executes the logic for the userfolder command. 
        /// </summary>
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The chosen folder and the dialog result are not read. The command reports Success
            // whether the user confirms or cancels.
            FolderBrowserDialog saveFileDialog = new FolderBrowserDialog();
            saveFileDialog.ShowDialog();
            return Result.Success;
        }
      
    }
}
