/*
 * Registers a Rhino command that calls CommandManager.RunCommand with OptimizationModel as its
 * type argument and maps the boolean outcome to a command result. It keeps its own instance in a
 * static field exposed as TheCommand.
 */
using RGLocalization;
using Rhino.Commands;
using Rhino.Geometry;
using RhinoGold.Code.ApplicationCore;
using RhinoGold.Comandos.Jewellery.Optimization;
using RhinoGold.DocumentManagement;
using RhinoGold.Forms.Optimization.Model;
using RhinoGold.RhinoGoldSystem.Content;
using System;
using IXVANOR;

namespace RhinoGold.Comandos.Jewellery.OptimizationCommands
{
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.Guid("c3b0f492-0042-48fa-9e80-cb5ae8d3036c")]
    public class OptimizationCommand : Command
    {
        private static OptimizationCommand s_obj;
        /// <summary>
        /// s_obj, and so TheCommand, is null until this runs; each construction overwrites it.
        /// </summary>
        public OptimizationCommand() { s_obj = this; }

        public static OptimizationCommand TheCommand
        {
            get { return s_obj; }
        }

        public override string EnglishName
        {
            get { return Common.comOptimization; }
        }

        public override string LocalName
        {
            get { return Localize.comOptimization; }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // Only the type argument and false are passed here, with no instance; true gives
            // Result.Success and false gives Result.Failure.
            return CommandManager.RunCommand<OptimizationModel>(false) ? Result.Success : Result.Failure;
        }
    }
}
