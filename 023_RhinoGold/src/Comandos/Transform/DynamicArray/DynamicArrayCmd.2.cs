/*
 * Registers a Rhino command that hands a new dynamic array user control to the RhinoGold command
 * manager and turns the manager's boolean answer into a command result.
 */
namespace RhinoGold.Comandos.Transform.DynamicArray
{
    using Rhino;
    using Rhino.Commands;
    using Rhino.Geometry;
    using Rhino.Input;
    using Rhino.Input.Custom;
    using RhinoGold;
    using RGLocalization;
    using System;

    /// <summary>
    /// The fixed GUID gives the command a stable identity across sessions.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3068157e-bc9d-46bf-9b1e-03cae005d751")]
    public class DynamicArrayCmd : Command
    {
        static DynamicArrayCmd _instance;
        public DynamicArrayCmd()
        {
            // Each construction overwrites the static field, so TheCommand returns the most
            // recently created instance.
            _instance = this;
        }

        ///<summary>The only instance of the DynamicArrayCmd command.</summary>
        public static DynamicArrayCmd TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName { get { return Common.comDynamicArray; } }

        public override string LocalName { get { return Localize.comDynamicArray; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh control is built on every run, and a false return from the manager becomes
            // Result.Failure.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlDynamicArray(), EnglishName))
                return Result.Failure;
            return Result.Success;
        }
    }
}
