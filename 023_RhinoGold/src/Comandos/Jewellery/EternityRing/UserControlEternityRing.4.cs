using Rhino;
using Rhino.Commands;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    public partial class UserControlEternityRing : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
    }
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.Guid("a65f2aeb-989e-4d80-b0e2-6af174dc1466")]
    public class EternityRingCmd : Command
    {
        public EternityRingCmd()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            TheCommand = this;
        }

        /// <summary>The only instance of the EternityRing command.</summary>
        public static EternityRingCmd TheCommand { get; private set; }

        /// <summary>
        /// EnglishName comes from the common resource table and LocalName from the localized one.
        /// </summary>
        public override string EnglishName => RGLocalization.Common.comEternityRing;
        public override string LocalName => Localize.comEternityRing;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The panel's bool result maps to Success or Failure; a new control is built on every
            // run.
            if (RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlEternityRing>(new UserControlEternityRing(), false))
                return Result.Success;
            else return Result.Failure;
        }
    }
}
