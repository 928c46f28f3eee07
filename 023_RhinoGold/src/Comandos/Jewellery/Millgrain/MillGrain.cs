/*
 * Defines a Rhino command that passes a new MillGrainCtrl to CommandManager.RunCommand and turns
 * the boolean it returns into a Rhino result. Each constructed instance is stored in a static
 * field that Instance exposes.
 */
using RhinoGold.RhinoGoldSystem.Content;


namespace RhinoGold.Comandos.Jewellery.Millgrain
{
    [CommandTrackingInfo]
    [System.Runtime.InteropServices.Guid("7d92a67d-f407-45e9-bded-2c4024161915")]
    public class MillGrain : Rhino.Commands.Command
    {
        private static MillGrain _instance;
        public MillGrain()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created object, or null before any exists.
            _instance = this;
        }
        public static MillGrain Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMillGrain; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comMillGrain; }
        }
         

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // True maps to Success and false to Failure; doc and mode are not passed along.
            if (CommandManager.RunCommand(new MillGrainCtrl(), false))
            {
                return Rhino.Commands.Result.Success;
            }

            return Rhino.Commands.Result.Failure;
        }
    }
}
