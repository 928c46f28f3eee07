using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;

using RhinoGold.RhinoGoldSystem.Interface;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Gems.ProngEditor
{
    /// <summary>
    /// The fixed Guid identifies this command to Rhino, so changing it registers a different
    /// command.
    /// </summary>
    [Guid("138f9731-2cae-4406-9746-261bd7062e59")]
    public class ProngEditorCmd : Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, which Rhino creates when registering the
        /// command.
        /// </summary>
        private static ProngEditorCmd _instance;
        public ProngEditorCmd()
        {
            _instance = this;
        }

        public static ProngEditorCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName { get { return RGLocalization.Common.comProngEditor; } }

        public override string LocalName { get { return RGLocalization.Localize.comProngEditor; } }

        /// <summary>
        /// Este metodo es llamado automaticamente por la plataforma Rhino cuando el 
        /// usuario invoca al comando. En este caso particular ejecuta el control que realiza 
        /// la edicion de los proms de una gema.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Result.Failure is returned only when the command manager reports that the prong
            // editor control could not be run; any other outcome is reported to Rhino as success.
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand(new ProngEditorCtrl(), EnglishName))
            {
                return Result.Failure;
            }

            return Result.Success;
        }
    }
}
