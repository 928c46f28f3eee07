/*
 * A hidden command turns the plug-in's tripod back on by setting its Enabled flag.
 */
using Rhino.Commands;

namespace RhinoGold.Comandos.General
{
    [CommandStyle(Style.Hidden)]
    [System.Runtime.InteropServices.Guid("28d04553-7dbc-47c1-b659-dcc9be0e3f1a")]
    public class RhinoGoldShowTripod : Command
    {
        static RhinoGoldShowTripod _instance;
        public RhinoGoldShowTripod()
        {
            _instance = this;
        }

        public static RhinoGoldShowTripod Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            // The name is fixed and not localized. Since there is no LocalName override, the same
            // name is used in every language.
            get { return "rgShowTripod"; }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // If no tripod has been created, the command does nothing and still returns Success.
            if (RhinoGoldPlugIn.ThePlugin.Tripod != null)
            {
                RhinoGoldPlugIn.ThePlugin.Tripod.Enabled = true;
            }

            return Result.Success;
        }
    }
}
