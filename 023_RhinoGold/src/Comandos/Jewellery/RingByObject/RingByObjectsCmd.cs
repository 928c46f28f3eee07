/*
 * Defines a Rhino command that shows a fresh UserControlRingByObjects through
 * CommandManager.RunCommand and turns its outcome into a command result, while the constructor
 * stores the object in a static field that Instance reads back.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using RGLocalization;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.RingByObject
{
    [CommandTrackingInfo]
    [System.Runtime.InteropServices.Guid("0de3a0db-d090-4478-a946-e41d9e6ffd5e")]
    public class RingByObjectsCmd : Command
    {
        static RingByObjectsCmd _instance;
        public RingByObjectsCmd()
        {
            // Each construction overwrites the shared field, so Instance returns the latest
            // object, or null before any exists.
            _instance = this;
        }        
        public static RingByObjectsCmd Instance
        {
            get 
            {
                return _instance; 
            } 
        }
        public override string EnglishName
        {
            get { return Common.comRingByObjects; }
        }
        public override string LocalName
        {
            get { return Localize.comRingByObjects; }
        }
        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Only a result equal to true maps to Success; anything else returns Failure.
            return CommandManager.RunCommand<UserControlRingByObjects>(new UserControlRingByObjects(), false) == true ? Result.Success : Result.Failure;
        }        
    }
}
