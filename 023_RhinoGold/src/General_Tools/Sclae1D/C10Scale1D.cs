/*
 * Registers a Rhino command whose English and local names come from separate localization tables.
 * Running it delegates to a Scale1DMultiple command through CommandManager.RunCommand. A false
 * result from that call is reported as Cancel, and true as Success.
 */
namespace RhinoGold.General_Tools.Sclae1D
{
    using System.Runtime.InteropServices;
    using Rhino;
    using Rhino.Commands;
    using RhinoGold.Comandos.Transform.Scale1D;
    using RhinoGold.RhinoGoldSystem.Content;

    /// <summary>
    /// Scale 1D
    /// </summary>
    [System.Runtime.InteropServices.Guid("8acf478d-bf11-4f49-ae22-26494c010dca")]
    public class C10Scale1D : Command
    {

        public override string EnglishName
        {
            get { return RGLocalization.Common.comScale1DMultiple; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comScale1DMultiple; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (CommandManager.RunCommand(new Scale1DMultiple(), false) == false)
            {
                return Result.Cancel;
            }
            return Result.Success;
        }
    }
}
