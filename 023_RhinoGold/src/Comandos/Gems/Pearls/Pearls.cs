using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using Rhino.Input;
using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.Pearls
{
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.Guid("8ab3d661-ad2a-416a-ac40-ce4fcc178a17")]
    public class Pearls : Command
    {
        public Pearls()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The Only Instance of this command.</summary>
        public static Pearls Instance { get; private set; }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName => Common.comPearls;

        public override string LocalName => Localize.comPearls;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The pearl panel's return value decides between Success and Failure.
            if (CommandManager.RunCommand(new UserControlPearl(), false))
                return Result.Success;

            return Result.Failure;

        }
    }
}
