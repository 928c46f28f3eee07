/*
 * Registers a Rhino command that shows the blend-by-segments user control through
 * CommandManager.RunCommand and turns that call's boolean outcome into a command result.
 */
using System;
using RhinoGold.RhinoGoldSystem.Content;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using RhinoGold.Comandos.Drawing.BlendCrvBySegments;
using EvroTra.Tools;
using RGLocalization;

namespace RhinoGold.Comandos.Drawing.BlendBySegments
{
    /// <summary>
    /// Rhino identifies the command by this Guid, so changing it registers it as a different
    /// command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("253C2938-9507-4BC0-A057-CA3DA0104CFA")]
    [CommandTrackingInfo(HasUI=true)]
    public class BlendCrvBySegmentsCmd : Command
    {
        public BlendCrvBySegmentsCmd()
        {
           
        }

        /// <summary>
        /// EnglishName comes from Common and LocalName from Localize, so both display strings are
        /// kept outside this class.
        /// </summary>
        public override string EnglishName
        {
            get { return Common.comBlendCrvBySegments; }
        }
        
        public override string LocalName
        {
            get { return Localize.comBlendCrvBySegments;}
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {     
           // A fresh control is built on every run; true maps to Success and false to Failure.
           if (CommandManager.RunCommand<UserControlBlendBySegments>( new UserControlBlendBySegments(), false))
           {
               return Rhino.Commands.Result.Success;
           }
           else
           {
               return Rhino.Commands.Result.Failure;
           }
        }
    }
}
