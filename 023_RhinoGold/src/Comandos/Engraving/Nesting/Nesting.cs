/*
 * Rhino command that opens the nesting user control through CommandManager.RunCommand. Its boolean
 * outcome decides the result: true becomes Success and anything else becomes Cancel.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;
using Rhino.Input.Custom;
using RhinoGold.RhinoGoldSystem.Content;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Engraving.Nesting
{
    [System.Runtime.InteropServices.Guid("5183a730-1cdc-4bd0-93a0-8b798a8bd73d")]
    [CommandTrackingInfo(HasUI = true)]
    public class Nesting : Command
    {
        /// <summary>
        /// Set by the constructor and returned by Instance, so it refers to the last Nesting
        /// command created.
        /// </summary>
        static Nesting _Nesting;

        public Nesting()
        {
            _Nesting = this;
        }

        public static Nesting Instance
        {
            get { return _Nesting; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comNesting; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comNesting; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new UserControlNesting is created on each run.
            if(CommandManager.RunCommand(new UserControlNesting(), false))
                return Result.Success;
            
            return Result.Cancel;
        }
    }
}
