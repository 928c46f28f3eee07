/*
 * Registers a Rhino command whose run builds a new UserControlEternityRing and hands it to the
 * RhinoGold command manager, returning Success when the manager reports true and Failure
 * otherwise. The constructor records itself in a static field that TheCommand reads.
 */
using System.Windows;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;


namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    [System.Runtime.InteropServices.Guid("a65f2aeb-989e-4d80-b0e2-6af174dc1466")]
    public class EternityRingCmd : Command
    {
        static EternityRingCmd _instance;
        public EternityRingCmd()
        {
            // Each construction overwrites this static, so TheCommand yields the latest instance,
            // or null before any has been built.
            _instance = this;
        }

        public static EternityRingCmd TheCommand
        {
            get { return _instance; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comEternityRing; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comEternityRing; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            bool createdOnLastCall = RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlEternityRing>(new UserControlEternityRing(), false);

            return createdOnLastCall ? Result.Success : Result.Failure;
        }
    }
}
