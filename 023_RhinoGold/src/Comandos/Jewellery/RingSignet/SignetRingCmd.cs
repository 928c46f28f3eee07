/*
 * Defines the signet ring Rhino command: each run builds a new UserControlSignetRing, hands it to
 * CommandManager.RunCommand and reports Success only when that call yields true.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.Comandos.Jewellery.Signet_Ring;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.RingSignet
{
    [System.Runtime.InteropServices.Guid("43401f4a-4cf4-4d6c-b6ed-b370157bf3bb")]
    [CommandTrackingInfo]
    public class SignetRingCmd : Command
    {
        public SignetRingCmd()
        {
            // The setter is private, so only this constructor assigns Instance, and the newest
            // construction wins.
            SignetRingCmd.Instance = this;
        }
        public static SignetRingCmd Instance
        {
            get;
            private set;
        }
        public override string EnglishName
        {
            // EnglishName reads comSignetRing from Common while LocalName reads the same-named
            // entry from Localize.
            get { return RGLocalization.Common.comSignetRing; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comSignetRing; }
        }
        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return CommandManager.RunCommand<UserControlSignetRing>(new UserControlSignetRing(), false) == true ? Result.Success : Result.Failure;
        }
    }

}
