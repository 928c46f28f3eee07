using Rhino;
using Rhino.Commands;
using Rhino.Input.Custom;
using Rhino.FileIO;

using RhinoGold.Comandos.Jewellery.ResizeRing;

using RGLobalizationStrings = RGLocalization.Localize;

namespace RhinoGold.Comandos.Jewellery.ResizeRing
{
    [RhinoGold.Comandos.CommandTrackingInfo]
    [System.Runtime.InteropServices.Guid("260797d5-5fed-459b-8655-5bcec0706920")]
    public class ResizeRingCmd : global::Rhino.Commands.Command
    {
        public ResizeRingCmd()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            ResizeRingCmd.TheCommand = this;
        } 
        
        ///<summary>The only instance of this command.</summary>
        public static ResizeRingCmd TheCommand
        {
            get; private set;
        }
        
        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comScaleRing; }
        }

        /// <summary>
        /// The command line shows the localized name, while EnglishName stays the same in every
        /// language.
        /// </summary>
        public override string LocalName => RGLobalizationStrings.comScaleRing;
        
        /// <summary>
        /// Shows the ring resize control through the command manager. Any false result, including
        /// one from closing the control, is reported as Failure.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var resize_ring_control = new ResizeRingCtrl();
            var result = RhinoGoldSystem.Content.CommandManager.RunCommand(resize_ring_control, false);
            return result == true ? Result.Success : Result.Failure;
        }
    }
}
