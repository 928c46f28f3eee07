/*
 * Registers a Rhino command that hands a new MoveOnSurfaceControl to the shared command manager
 * and reports Success or Failure from its boolean result. The constructor records the instance in
 * a static field for TheCommand. Help opens a topic whose key is read from a string table by
 * numeric ID, then runs the base help.
 */
namespace RhinoGold.Comandos.Transform.MoveOnSurface
{
    using EvroTra.Tools;
    using Commands = Rhino.Commands;

    [System.Runtime.InteropServices.Guid("cdf469e4-4023-4042-ba6d-db25e5bee325")]
    [CommandTrackingInfo]
    public class MoveOnSurface : Commands.Command
    {
        private static MoveOnSurface _instance;


        /// <summary>
        /// Each construction overwrites the static field, so TheCommand returns the last instance
        /// built, or null before any.
        /// </summary>
        public MoveOnSurface()
        {
            _instance = this;
        }

        public static MoveOnSurface TheCommand => _instance;

        public override string EnglishName => RGLocalization.Common.comMoveOnSurface;
        public override string LocalName => RGLocalization.Localize.comMoveOnSurface;

        protected override void OnHelp()
        {
            Help.RunHelp(Icons.StringTable2.ReadString(122957));
            base.OnHelp();
        }

        protected override Commands.Result RunCommand(Rhino.RhinoDoc doc, Commands.RunMode mode)
        {
            // The manager's false result becomes Failure; proCommand is passed as false.
            return RhinoGoldSystem.Content.CommandManager.RunCommand<MoveOnSurfaceControl>(new MoveOnSurfaceControl(),
                proCommand: false)
                ? Commands.Result.Success
                : Commands.Result.Failure;
        }
    }
}
