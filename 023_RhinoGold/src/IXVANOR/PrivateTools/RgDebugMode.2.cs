/*
 * Hidden command that flips a persisted RhinoGold debug-mode flag. It reads the flag through
 * Register.LoadOnCu, writes the opposite value back with SaveOnCu, and prints the new state to the
 * command line.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using Belronix;

namespace RhinoGold.IXVANOR.PrivateTools
{
    [CommandStyle(Style.Hidden)]
    [System.Runtime.InteropServices.Guid("1e6fb385-e2bb-4c30-921b-a3e77ff5e489")]
    public class RgDebugMode : Command
    {
        static RgDebugMode _instance;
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
            get { return RGLocalization.Common.comRgDebugMode; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRgDebugMode; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Any stored value other than RgGlobals.Yes counts as disabled, so a run from that
            // state stores Yes.
            bool isEnabled = EvroTra.Tools.Register.LoadOnCu(EvroTra.Tools.Register.RgDebugMode) == RgGlobals.Yes;
            EvroTra.Tools.Register.SaveOnCu(EvroTra.Tools.Register.RgDebugMode, isEnabled ? RgGlobals.No : RgGlobals.Yes);
            // isEnabled still holds the state from before the toggle, so the message uses its
            // negation to report the new state.
            RhinoApp.WriteLine(string.Format(RGLocalization.Localize.sRhinogold_debug_mode_is_, !isEnabled ? RGLocalization.Localize.sENABLED_ : RGLocalization.Localize.sDISABLED));
            
            return Result.Success;
        }
    }
}
