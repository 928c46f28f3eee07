/*
 * Registers a Rhino command that hands a new UserControlRingSizeCreator panel to
 * CommandManager.RunCommand under the command's English name, and reports Failure or Success from
 * the boolean that call returns.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino.Display;
using Rhino.DocObjects;
using RhinoGold;
using Rhino.DocObjects.Custom;
using EvroTra;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.RingSizeCreator
{
    /// <summary>
    /// A fixed Guid gives the command a stable identity within Rhino.
    /// </summary>
    [System.Runtime.InteropServices.Guid("ce2ccc16-a12b-475f-9cea-dfa31fc05952")]
    public class RingSizeCreatorCmd : Command
    {
        private static RingSizeCreatorCmd _instance;
        public RingSizeCreatorCmd()
        {
            // Each construction overwrites the static field, so TheCommand returns the most
            // recently built instance.
            _instance = this;
        }

        ///<summary>The only instance of the RingSizeCreatorCmd command.</summary>
        public static RingSizeCreatorCmd TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comRingSizeCreator; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRingSizeCreator; }
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // A fresh control is built on every run; a false result becomes Result.Failure,
            // anything else falls through to Success.
            if (!CommandManager.RunCommand<UserControlRingSizeCreator>(new UserControlRingSizeCreator(), EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
