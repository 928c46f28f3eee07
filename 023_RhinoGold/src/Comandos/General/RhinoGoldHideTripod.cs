/*
 * Hidden Rhino command, run by the name RGTripodOff, that switches off the shared Tripod by
 * clearing its static Enabled flag and always reports success; RGTripodOn sets the same flag back.
 * The constructor keeps the newest instance for Instance.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using CommonSkin.Tripod;

namespace RhinoGold.Comandos.General
{
    [System.Runtime.InteropServices.Guid("49c4c4cc-9c93-4885-99a2-d27fc41acceb")]
    [CommandStyle(Style.Hidden)]
    public class RhinoGoldHideTripod : Command
    {
        private static RhinoGoldHideTripod instance;


        public RhinoGoldHideTripod()
        {
            instance = this;
        }


        ///<summary>The only instance of the RhinoGoldHideTripod command.</summary>
        public static RhinoGoldHideTripod Instance
        {
            get
            {
                return instance;
            }
        }


        public override string EnglishName
        {
            // This fixed, unlocalized string is the name used to run the command.
            get { return "RGTripodOff"; }
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            Tripod.Enabled = false;
            return Result.Success;
        }
    }
}
