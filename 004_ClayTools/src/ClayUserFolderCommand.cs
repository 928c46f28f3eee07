/*
 * Opens the plug-in directory with Process.Start once the base edit-off step succeeds.
 */
using System.Diagnostics;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Triangulation;
namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("b81f794c-133b-44a5-a147-c1648b92ccb6")]
    public class ClayUserFolderCommand : ClayEditToOffCommand
    {
        public override string EnglishName => Common._ClayUserFolder;
        public override string LocalName => Localize._ClayUserFolder;
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if(base.RunCommand(doc, mode) != Result.Success)
                return Result.Failure;
            
            // A directory path passed to Process.Start is opened through the shell, which shows it
            // in the system file browser.
            Process.Start(ClayooPlugIn.Session.PlugInDirectory);
            return Result.Success;
        }
    }
}
