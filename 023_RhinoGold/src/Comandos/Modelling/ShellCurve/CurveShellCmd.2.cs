/*
 * Registers a Rhino command that opens a curve-shell user control through the application's
 * command manager, then reports success or failure from that call.
 */
namespace RhinoGold.Comandos.Modelling.ShellCurve
{
    using Rhino.Commands;
    using System;
    using System.Runtime.InteropServices;

    [Guid("e6a22f55-8f4d-45c6-b58e-993f6695562c")]
    public class CurveShellCmd : Command
    {
        private static CurveShellCmd instance;

        public CurveShellCmd()
        {
            // Each construction overwrites the static field, so TheCommand returns whichever
            // instance was built last.
            instance = this;
        }

        ///<summary>The only instance of the CurveShellCmd command.</summary>
        public static CurveShellCmd TheCommand
        {
          get { return instance; }
        }

        #region Override

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comShellCurve;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comShellCurve;
            }
        }

        #endregion

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // Builds a new control on every run and passes EnglishName with it; a false result
            // becomes Result.Failure.
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand(
                new UserControlCurveShell(), EnglishName)) return Result.Failure;

            return Result.Success;
        }
    }
}
