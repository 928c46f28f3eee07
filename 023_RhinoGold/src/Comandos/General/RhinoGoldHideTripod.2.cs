/*
 * A hidden command turns off the plug-in's tripod by clearing its Enabled flag.
 */
using Rhino.Commands;

namespace RhinoGold.Comandos.General
{
    [CommandStyle(Style.Hidden)]
    [System.Runtime.InteropServices.Guid("49c4c4cc-9c93-4885-99a2-d27fc41acceb")]
    public class RhinoGoldHideTripod : Command
    {
        static RhinoGoldHideTripod _instance;
        public RhinoGoldHideTripod()
        {
            _instance = this;
        }

        public static RhinoGoldHideTripod Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            // The name is fixed and not localized. Since there is no LocalName override, the same
            // name is used in every language.
            get { return "rgHideTripod"; }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // If no tripod has been created, the command does nothing and still returns Success.
            if (RhinoGoldPlugIn.ThePlugin.Tripod != null)
            {
                RhinoGoldPlugIn.ThePlugin.Tripod.Enabled = false;
            }

            return Result.Success;
        }
    }
}
