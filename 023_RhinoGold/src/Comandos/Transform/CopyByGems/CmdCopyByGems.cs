/*
 * Registers a Rhino command that opens the UserControlCopyByGems control through
 * CommandManager.RunCommand and turns that call's boolean result into a Rhino command result; the
 * constructor keeps the single instance in a static field that TheCommand exposes.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.RhinoGoldSystem.Content;
using Rhino.DocObjects.Custom;
using RhinoGold.Comandos.Transform.SmartFlowByCurve;

namespace RhinoGold.Comandos.Transform.CopyByGems
{
    [System.Runtime.InteropServices.Guid("f545139f-11c1-4b78-aa1b-d68eda7c0e47")]
    [CommandTrackingInfo()]
    public class CmdCopybyGems : Command
    {
        #region Constructors

        public CmdCopybyGems()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refernce in a static property.
            theCommand = this;
        }

        #endregion

        #region Command
        
        /// <summary>
        /// Set by the constructor, so it stays null until Rhino creates the command.
        /// </summary>
        private static CmdCopybyGems theCommand;
        /// <summary>The only instance of this command.</summary>
        public static CmdCopybyGems TheCommand
        {
            get => theCommand;
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comCopyByGems; }
        }

        #endregion

        #region Localization
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comCopyByGems;
            }
        }
        #endregion
       

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is built on every run, and only a true return maps to Success; any
            // other result gives Failure.
            if (CommandManager.RunCommand<UserControlCopyByGems>(new UserControlCopyByGems(), false) == true)
                return Result.Success;
            else
                return Result.Failure;
        }
    }
}
