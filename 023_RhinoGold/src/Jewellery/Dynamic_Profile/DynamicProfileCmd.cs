/*
 * Rhino command that opens the dynamic profile tool. The constructor records the instance Rhino
 * creates, which TheCommand exposes. RunCommand hands a new UserControlDynamicProfile to the
 * plug-in's command manager and turns its boolean outcome into Result.Success or Result.Failure.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.PlugIns;

namespace RhinoGold.Jewellery.Dynamic_Profile
{
    [System.Runtime.InteropServices.Guid("fc9cab0c-a086-4bbd-90c4-2ea8da8b63a0")]
    [RhinoGold.Comandos.CommandTrackingInfo(HasUI = true)]
    public class DynamicProfileCmd : Command
    {
        static DynamicProfileCmd sInstance;
        public DynamicProfileCmd()
        {
            sInstance = this;

        }
        public static DynamicProfileCmd TheCommand
        {
            get { return sInstance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comDynamicProfile; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comDynamicProfile;
            }
        }
        
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Each run builds a new control instance; a false return from the command manager
            // becomes Result.Failure.
            return RhinoGoldSystem.Content.CommandManager.RunCommand<Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile>(new Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile(), false) ? Result.Success : Result.Failure;
        }
    }
}
