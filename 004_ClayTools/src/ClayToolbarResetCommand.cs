/*
 * Closes every open toolbar file whose name contains the package name, deletes those files, and
 * then has the session copy the toolbar file again. Paths are collected first and deleted only
 * after all matching toolbars are closed.
 */
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using System.Collections.Generic;
using System.IO;
using Triangulation;

namespace ClayTools
{
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    [System.Runtime.InteropServices.Guid("2783a404-bb3d-4c2c-a77a-d0c98ad1b5b0")]
    public class ClayToolbarResetCommand : Command
    {
        public ClayToolbarResetCommand()
        {
        }

        public override string EnglishName => Common.ClayToolbarReset;
        public override string LocalName => Localize.ClayToolbarReset;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            List<string> pathes = new List<string>();

            // Walking from the end keeps the remaining indices valid if closing a toolbar removes
            // it from ToolbarFiles. Null entries are skipped.
            for (int i = RhinoApp.ToolbarFiles.Count - 1; i >= 0; i--)
            {
                var toolbar = RhinoApp.ToolbarFiles[i];
                if (toolbar == null)
                    continue;
                if (toolbar.Name.Contains(Package._PackageName))
                {
                    pathes.Add(toolbar.Path);
                    toolbar.Close(false);
                }
            }

            foreach (var path in pathes)
            {
                // File.Delete throws if a path is invalid or the file is locked, and that ends the
                // command before the toolbar is copied back.
                File.Delete(path);
            }

            ClayooPlugIn.Session.CopyToolbarFile(true);
            return Result.Success;
        }
    }
}
