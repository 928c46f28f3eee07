/*
 * Hidden command that flips a per-user "Debug.Enabled" setting under the product key between "on"
 * and "off", then prints the new state.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;

using RGLocalization;

namespace RhinoGold.IXVANOR.PrivateTools
{
    [CommandStyle(Style.Hidden),System.Runtime.InteropServices.Guid("1e6fb385-e2bb-4c30-921b-a3e77ff5e489")]
    public class RgDebugMode : Command
    {
        private static RgDebugMode _instance;
        public RgDebugMode()
        {
            _instance = this;
        }

        ///<summary>The only instance of the RgDebugMode command.</summary>
        public static RgDebugMode Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comRgDebugMode; }
        }

        public override string LocalName
        {
            get { return Localize.comRgDebugMode; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Any stored value other than exactly "on" counts as disabled, including a missing
            // value, so the first run switches debugging on.
            bool isEnabled = global::IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, "Debug.Enabled") == "on";
            global::IXVANOR.Register.SaveOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, "Debug.Enabled",isEnabled==true?"off":"on");

            // !isEnabled is the state that was just saved, so the message reports the new setting
            // rather than the old one.
            RhinoApp.WriteLine(String.Format(Localize.sRhinogold_debug_mode_is_, !isEnabled == true ? Localize.sENABLED_ : Localize.sDISABLED));
            return Result.Success;
        }
    }
}
