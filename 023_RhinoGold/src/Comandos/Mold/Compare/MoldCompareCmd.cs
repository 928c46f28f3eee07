/*
 * Registers a Rhino command that shows a fresh mold comparison user control through CommandManager
 * and turns its boolean outcome into a Rhino command result; the constructor keeps the latest
 * instance for the static Instance property.
 */
using System;
using Rhino;
using Rhino.Commands;
using IxsaRex;
using Belronix.Web.API.v2.Models;
using Rhino.Collections;
using Rhino.Geometry;
using AccountManager;
using System.Runtime.InteropServices;
using RhinoGold.RhinoGoldSystem.Content;
using System.Windows.Forms;
using RGLocalization;


namespace RhinoGold.Comandos.Mold.Compare
{
    /// <summary>
    /// The Guid attribute gives this command a fixed identifier in Rhino.
    /// </summary>
    [System.Runtime.InteropServices.Guid("cc855f81-8997-45b7-b407-2e91d26c23f7"),
         CommandTrackingInfo]
    public class MoldCompareCmd : Rhino.Commands.Command
    {
        //Constructor Instance
        static MoldCompareCmd _instance;
        public MoldCompareCmd()
        {
            // Instance returns whichever object was constructed last, and null before any
            // construction.
            _instance = this;
        }

        ///<returns>The only instance of the MoldCompareCmd command.</returns>
        public static MoldCompareCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comMoldCompare; }
        }

        public override string LocalName
        {
            get { return Localize.comMoldCompare; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is built on every run; true maps to Success, false to Failure.
            bool result = CommandManager.RunCommand<MoldCompareUserControl>(new MoldCompareUserControl(), false);
            if (result)
                return Rhino.Commands.Result.Success;
            else
                return Rhino.Commands.Result.Failure;
        }
    }
}
