/*
 * Registers a Rhino command that opens a new production-preparation user control through the
 * shared RhinoGold command manager and reports failure when the manager returns false.
 */
using System;
using Rhino;
using Rhino.Commands;
using System.Windows.Forms;
using RGLocalization;

namespace RhinoGold.Comandos.Manufacturing.Organize
{
    [System.Runtime.InteropServices.Guid("de77dda1-f7ff-425d-a510-4b1778bf58c7")]
    public class _3DPrinterPrepareForProduction : Command
    {
        private static _3DPrinterPrepareForProduction instance;

        public _3DPrinterPrepareForProduction()
        {
            // Instance returns whichever object was constructed last and stays null until a
            // constructor runs.
            instance = this;
        }

        ///<summary>The only instance of the _3DPrinterPrepareForProduction command.</summary>
        public static _3DPrinterPrepareForProduction Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            // Both names share the com3dPrinterOrganize key, taken from Common here and from
            // Localize below.
            get { return Common.com3dPrinterOrganize; }
        }
        public override string LocalName
        {
            get { return Localize.com3dPrinterOrganize; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is built on every run.
            if(!RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlPrepareProduction(), false))
                return Rhino.Commands.Result.Failure;

            return Rhino.Commands.Result.Success;
        }
    }
}
