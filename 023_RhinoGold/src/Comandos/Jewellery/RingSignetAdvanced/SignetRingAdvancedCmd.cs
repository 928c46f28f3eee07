/*
 * Registers a Rhino command that opens a SignetRingAdvancedUserCtrl through
 * CommandManager.RunCommand and turns its boolean result into a command result.
 */
using System;
using System.Windows.Forms;

using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.UI;

using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.IXVANOR.Controls;

namespace RhinoGold.Comandos.Jewellery.RingSignetAdvanced
{
    [CommandTrackingInfo]

    [RhinoGold.RhinoGoldSystem.Content.CommandVersion(6)]
    [System.Runtime.InteropServices.Guid("33401b4a-42f4-4d3c-b5ed-b340127af7db")]
    public class SignetRingAdvancedCmd : Command
    {
        public static SignetRingAdvancedCmd Instance { get; private set; }

        public SignetRingAdvancedCmd()
        {
            // Instance keeps the most recently constructed command object.
            Instance = this;
        }

        public override string EnglishName
        {
            // EnglishName comes from the Common strings, while LocalName comes from the localized
            // strings.
            get { return RGLocalization.Common.comSignetRing2; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comSignetRing2; }
        }


        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A true result is reported to Rhino as Success, and a false one as Failure.
            return CommandManager.RunCommand(new SignetRingAdvancedUserCtrl(), false)? Result.Success: Result.Failure;
        }

    }
}
