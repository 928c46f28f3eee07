/*
 * Hidden Rhino command, run by the name RGTripodOn, that switches on the shared Tripod by setting
 * its static Enabled flag and always reports success; RGTripodOff clears the same flag. The
 * constructor keeps the newest instance for Instance.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using CommonSkin.Tripod;

namespace RhinoGold.Comandos.General
{
    [System.Runtime.InteropServices.Guid("28d04553-7dbc-47c1-b659-dcc9be0e3f1a")]
    [CommandStyle(Style.Hidden)]
    public class RhinoGoldShowTripod : Command
    {

        private static RhinoGoldShowTripod instance;


        public RhinoGoldShowTripod()
        {
            instance = this;
        }


        ///<summary>The only instance of the RhinoGoldShowTripod command.</summary>
        public static RhinoGoldShowTripod Instance
        {
            get
            {
                return instance;
            }
        }



        public override string EnglishName
        {
            // This fixed, unlocalized string is the name used to run the command.
            get { return "RGTripodOn"; }
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            Tripod.Enabled = true;
            return Result.Success;
        }
    }
}
