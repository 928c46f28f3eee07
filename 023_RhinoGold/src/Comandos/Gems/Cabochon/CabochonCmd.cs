/*
 * Registers a Rhino command that opens a new cabochon user control through the shared command
 * manager and reports whether that call succeeded.
 */
using RGLocalization;
using Rhino;
using Rhino.Commands;
using System;
namespace RhinoGold.Comandos.Gems.Cabochon
{
    [System.Runtime.InteropServices.Guid("b9668a42-1961-430c-a643-7b86fe42ed18")]
    [CommandTrackingInfo(HasUI = true)]
    public class CabochonCmd : Command
    {
        #region instancia
        private static CabochonCmd _instance;
        public CabochonCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created command object.
            _instance = this;
        }
        public static CabochonCmd Instance
        {
            get { return _instance; }
        }
        #endregion
        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName => Common.comCabochon;
        public override string LocalName => RGLocalization.Localize.comCabochon;
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh control is built on every run, and a false return from the manager becomes
            // Result.Failure.
            if (RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<CabochonUserControl>(new CabochonUserControl(), false))
                return Result.Success;
            return Result.Failure;
        }
    }
}
