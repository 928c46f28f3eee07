/*
 * Defines a Rhino command whose English and localized names come from string tables, and which
 * runs by passing a new UserControlScaleByWeight to CommandManager.RunCommand.
 */
using RGLocalization;
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Transform.ScaleByWeight {

    /// <summary>
    /// Rhino identifies the command by this fixed Guid, so changing it registers a different
    /// command.
    /// </summary>
    [Guid("b6d37302-ea55-4945-a726-de3feff68b4a")]
    [CommandTrackingInfo()]
    public class CmdScaleByWeight : Command {
        public CmdScaleByWeight() { }

        public override string EnglishName {
            get {
                return Common.comScaleByWeight;
            }
        }

        public override string LocalName {
            get {
                return Localize.comScaleByWeight;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode) {
            // A true result from CommandManager becomes Result.Success, and false becomes
            // Result.Failure.
            return RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlScaleByWeight>(new UserControlScaleByWeight(), false) ? Result.Success : Result.Failure;
        }
    }
}
