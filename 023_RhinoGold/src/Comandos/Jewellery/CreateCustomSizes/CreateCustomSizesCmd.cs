/*
 * Registers a Rhino command whose run passes a new UserControlCreateCustomSizes to
 * CommandManager.RunCommand and turns the boolean answer into a command result. Its English name
 * comes from Common and its local name from Localize, both read from comCustomRegions.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.RhinoGoldSystem.Content;
using IXVANOR;
using Rhino.Runtime;
using RGLocalization;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.CreateCustomSizes
{
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.Guid("91dda4d2-72d3-4ef9-92f5-a3b9865451b6")]
    public class CreateCustomSizesCmd : Command
    {
        #region Constructors

        public CreateCustomSizesCmd()
        {
            // TheCommand stays null until this constructor runs, and a later construction replaces
            // it with the newer instance.
            TheCommand = this;
        }

        #endregion

        #region Properties

        public static CreateCustomSizesCmd TheCommand { get; private set; }

        public override string EnglishName
        {
            get { return Common.comCustomRegions; }
        }

        public override string LocalName
        {
            get { return Localize.comCustomRegions; }
        }

        #endregion
        
        #region Methods

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is built on every run; true from RunCommand becomes Result.Success and
            // false becomes Result.Failure.
            return CommandManager.RunCommand<UserControlCreateCustomSizes>(new UserControlCreateCustomSizes(), false) ? Result.Success : Result.Failure;
        }

        #endregion
    }
}
