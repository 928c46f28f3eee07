/*
 * Defines a Rhino command that hands a new ProngStudioCtrl to CommandManager.RunCommand and
 * converts its boolean outcome into a Rhino result. The constructor keeps the instance in a static
 * field read through TheCommand.
 */
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.ProngStudio
{
    [CommandTrackingInfo]
    [System.Runtime.InteropServices.Guid("cdd50316-b638-4554-aa27-6e3b2dd0f7e7")]
    public class CmdProngStudio : Rhino.Commands.Command
    {
        private static CmdProngStudio _instance;
        public CmdProngStudio()
        {
            // Creating another instance replaces the stored one, so TheCommand yields the latest
            // instance, or null before construction.
            _instance = this;
        }
        public static CmdProngStudio TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comProngStudio; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comProngStudio; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Any false return becomes Failure; doc and mode go unused here.
            if (CommandManager.RunCommand(new ProngStudioCtrl(), false))
            {
                return Rhino.Commands.Result.Success;
            }

            return Rhino.Commands.Result.Failure;
        }
    }
}
