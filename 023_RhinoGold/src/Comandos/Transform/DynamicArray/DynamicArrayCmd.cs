/*
 * Registers a Rhino command that opens a new UserControlDynamicArray through
 * CommandManager.RunCommand, returning Failure when that call returns false and Success otherwise.
 */
using RGLocalization;
using RhinoGold.RhinoGoldSystem.Content;
using System;
using ERRORCODE = RGLocalization.Common.RGErrores;

namespace RhinoGold.Comandos.Transform.DynamicArray
{
    [CommandTrackingInfo]
    [System.Runtime.InteropServices.Guid("3068157E-BC9D-46BF-9B1E-03CAE005D751")]
    public class DynamicArrayCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, so TheCommand returns null until a
        /// constructor has run.
        /// </summary>
        private static DynamicArrayCmd _DynamicArrayCmd;
        public DynamicArrayCmd()
        {
            _DynamicArrayCmd = this;
        }
        public static DynamicArrayCmd TheCommand
        {
            get { return _DynamicArrayCmd; }
        }
        public override string EnglishName
        {
            get { return Common.comDynamicArray; }
        }

        /// <summary>
        /// The typed command name comes from the Common resources, while the displayed one comes
        /// from Localize.
        /// </summary>
        public override string LocalName
        {
            get { return Localize.comDynamicArray; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Each run builds a fresh control instance.
            if (!CommandManager.RunCommand<UserControlDynamicArray>(new UserControlDynamicArray(), false))
                return Rhino.Commands.Result.Failure;

            return Rhino.Commands.Result.Success;
        }
    }
}
