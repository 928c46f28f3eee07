/*
 * Registers a Rhino command that passes a new ScaleByCenter1 instance and its English name to
 * CommandManager.RunCommand, then turns that call's boolean outcome into a Rhino Result.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino.Commands;
using Rhino.Geometry;
using RhinoGold.RhinoGoldSystem;
using RhinoGold.RhinoGoldSystem.Content;
using Transform = Rhino.Geometry.Transform;

namespace RhinoGold.Comandos.Transform.ScaleByCenter
{
    /// <summary>
    /// Rhino identifies this command by its fixed Guid.
    /// </summary>
    [Guid("de4a4e7f-8511-4c54-b978-4ce8cf88b7ed")]
    public class ScaleByCenterCmd : Rhino.Commands.Command
    {
        public ScaleByCenterCmd()
        {
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comScalebyCenter; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comScalebyCenter; }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // Each run gets a fresh ScaleByCenter1 instance; a false return maps to Failure, true
            // to Success.
            if (!CommandManager.RunCommand(
                new ScaleByCenter1(),
                EnglishName))
            {
                return Result.Failure;
            }
            return Result.Success;
        }
    }
}
