/*
 * Registers a Rhino command whose run hands the work to a new MoveOnSurfaceControl through the
 * RhinoGold command manager and maps its boolean outcome to a command result. Each constructed
 * instance records itself in a static field that TheCommand exposes.
 */
using System;

namespace RhinoGold.Comandos.Transform.MoveOnSurface
{
    /// <summary>MoveOnSurface Command</summary>
    [System.Runtime.InteropServices.Guid("cdf469e4-4023-4042-ba6d-db25e5bee325")]
    public class MoveOnSurface : Rhino.Commands.Command
    {
        static MoveOnSurface _thisMoveOnSurfaceCommand;
        public MoveOnSurface()
        {
            // Each construction overwrites the static reference, so TheCommand returns the most
            // recently created instance, or null before any exists.
            _thisMoveOnSurfaceCommand = this;
        }
        public static MoveOnSurface TheCommand
        {
            get { return _thisMoveOnSurfaceCommand; }
        }
        public override string EnglishName { get { return RGLocalization.Common.comMoveOnSurface; } }
        public override string LocalName { get { return RGLocalization.Localize.comMoveOnSurface; } }
        protected override void OnHelp()
        {
            // Appends the MoveOnSurface anchor to the shared commands help address before the base
            // help runs.
            EvroTra.Tools.Help.RunHelp(EvroTra.Common.Global.weblinkHelpCommands + "#MoveOnSurface");
            base.OnHelp();
        }
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A new control is created for every run, and a false return from the manager becomes
            // Failure.
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand<MoveOnSurfaceControl>(new MoveOnSurfaceControl(), EnglishName))
                return Rhino.Commands.Result.Failure;
            else
                return Rhino.Commands.Result.Success;
        }
    }
}
