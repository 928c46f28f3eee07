/*
 * Rhino command that reinstalls the Render Studio user folder after a licence check. It asks
 * whether to keep the user's files, reports the outcome on the command line, and refreshes the
 * open panel's view of the user folder.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using RGLocalization;
using System.Runtime.InteropServices;
using Assets;
using RhinoGoldRenderStudio.UI;
using static RhinoGoldRenderStudio.Kernel.RenderStudio;

namespace RhinoGoldRenderStudio.Commands
{

    [System.Runtime.InteropServices.Guid("df338530-3c03-4e50-a245-3ad41ff61ff5")]
    public class RenderStudioResetUserFolderCmd : Rhino.Commands.Command
    {
        static RenderStudioResetUserFolderCmd _instance;
        public RenderStudioResetUserFolderCmd()
        {
            _instance = this;
        }
        
        public static RenderStudioResetUserFolderCmd Instance => _instance;

        public override string EnglishName => Localize.comRenderStudioResetUserFolder;
        public override string LocalName => Localize.comRenderStudioResetUserFolder;
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
                       
            if (!RhinoGoldRenderStudioPlugIn.ThePlugIn.ProductLicense.IsValidLicense())
            {
                RhinoApp.WriteLine(Localize.sINVALID_LICENSE);
                return Rhino.Commands.Result.Failure;
            }

            // Ask whether to keep the user files.
            var keep = true;
            // keep starts as true and is the default offered. The off option maps to false and the
            // on option to true, and the choice is written back into keep.
            var result = RhinoGet.GetBool(Localize.sKeep_User_Files, false, Localize.sNO, Localize.sYES, ref keep);

            string resultMessage;
            // On success a fixed message is printed. Otherwise the message that
            // TryInstallUserFolder returned through resultMessage is printed.
            RhinoApp.WriteLine(UserFolderSetup.TryInstallUserFolder(keep, out resultMessage)
                ? Localize.sRender_Studio_user_folder_was_reset_succesfuly
                : resultMessage);

            // Refresh panel.
            RenderStudioPanel rsPanel = Rhino.UI.Panels.GetPanel(new Guid("c17dae7f-18ce-4216-9b6f-625c450bfc08")) as RenderStudioPanel;
            // The panel is looked up by its fixed Guid. If it has not been created, the lookup
            // yields null and no refresh happens.
            if (rsPanel != null) rsPanel.RefreshUserFolder();

            // Success is returned whether or not the reset worked; the outcome is only reported on
            // the command line.
            return Rhino.Commands.Result.Success;
        }
    }
}
