/*
 * Defines a Rhino command that hands a new UserControlAdvancedRingCurve to RhinoGold's command
 * manager, reporting Success or Failure from its boolean reply.
 */
using Rhino.Commands;
using Rhino;

namespace RhinoGold.Comandos.Drawing.RingCurveDesigner
{
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.GuidAttribute("bc43e0d5-7e26-4a6f-a071-ff9dc8826c27")]
    public class AdvancedRingCurveCmd : Command
    {
        static AdvancedRingCurveCmd _instance;
        public AdvancedRingCurveCmd()
        {
            // Each construction overwrites the static field that Instance reads, so Instance
            // returns the latest object.
            _instance = this;
        }

        public static AdvancedRingCurveCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            // EnglishName and LocalName read separate resource tables.
            get { return RGLocalization.Common.comAdvancedRingCurve; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comAdvancedRingCurve; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control per run keeps runs independent.
            if (RhinoGoldSystem.Content.CommandManager.RunCommand(new AdvancedRingCurve.UserControlAdvancedRingCurve(), false))
                return Result.Success;
            else
                return Result.Failure;
        }
    }
}
