/*
 * Rhino command whose run delegates all work to the plug-in's command manager, which is handed a
 * new UserControlMoveNormalToSurface each time. The command reports Success or Failure only from
 * the boolean that manager returns.
 */
using System;
using Rhino.Commands;

namespace RhinoGold.Comandos.Transform.MoveNormalToSurface
{
    [CommandTrackingInfo]
    [System.Runtime.InteropServices.Guid("1d41e982-0899-496e-a18e-b6054fc0d07d")]
    public class MoveNormalToSurface : Rhino.Commands.Command
    {
        static MoveNormalToSurface _instance;
        public MoveNormalToSurface()
        {
            // Each construction overwrites the static field, so TheCommand returns the latest
            // instance.
            _instance = this;
        }

        ///<summary>The only instance of the CommandName command.</summary>
        public static MoveNormalToSurface TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMovebynormal; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comMovebynormal; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A fresh control is created on every run, so no control state carries over between
            // runs.
            if (RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlMoveNormalToSurface(), false))
                return Result.Success;
            return Result.Failure;
        }
    }
}
