/*
 * Registers a Rhino command that does no work itself: running it passes a new ScaleByCenter1 to
 * the RhinoGold command manager. The command's English and localized names come from the Common
 * and Localize string tables.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using System.Runtime.InteropServices;
using Rhino.UI;
using RGLocalization;

namespace RhinoGold.Comandos.Transform.ScaleByCenter {

    using RhinoGold.RhinoGoldSystem.Content;

    [System.Runtime.InteropServices.Guid("de4a4e7f-8511-4c54-b978-4ce8cf88b7ed")]
    [CommandTrackingInfo]
    public class ScaleByCenterCmd : Command {
        public ScaleByCenterCmd() {

        }
        public override string EnglishName {
            get { return Common.comScalebyCenter; }
        }
        public override string LocalName {
            get { return Localize.comScalebyCenter; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode) {
            // A true return from the manager becomes Success and false becomes Failure; doc and
            // mode are not passed on.
            return RhinoGoldSystem.Content.CommandManager.RunCommand(new ScaleByCenter1(), false)? Result.Success : Result.Failure;            
        }

    }
}
