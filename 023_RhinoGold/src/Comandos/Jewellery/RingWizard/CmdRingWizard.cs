/*
 * Registers a Rhino command that shows a new UserControlRingWizard through
 * CommandManager.RunCommand, passing false as the second argument, and turns the boolean outcome
 * into a Rhino result. The constructor stores itself in a static field exposed as TheCommand, and
 * both names come from RGLocalization resources.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold.RhinoGoldSystem.Content;
using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.RingWizard
{    
    [System.Runtime.InteropServices.Guid("54896c45-6a59-4b5a-96d2-7eb0e994f26b")]
    [RhinoGold.Comandos.CommandTrackingInfo]
    public class CmdRingWizard : Rhino.Commands.Command
    {
        //Singleton
        static CmdRingWizard _instance;
        public CmdRingWizard()
        {
            // TheCommand stays null until this constructor runs and then holds the latest
            // instance.
            _instance = this;
        }

        ///<summary>The only instance of the CmdRingWizard command.</summary>
        public static CmdRingWizard TheCommand
        {
            get { return _instance; }
        }
      
        /// <summary>
        /// The command name as it appears on the Rhino command line.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comRingWizard; }
        }

        public override string LocalName 
        {
            get { return RGLocalization.Localize.comRingWizard; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // A fresh control is built per run, so no wizard state carries over between runs.
            return CommandManager.RunCommand<UserControlRingWizard>(new UserControlRingWizard(), false)
                ? Result.Success
                : Result.Failure;
        }
    }    
}
