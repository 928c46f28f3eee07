/*
 * Rhino command that opens the mold insert tool by passing a new MoldInsertUserControl and this
 * command's English name to CommandManager.RunCommand. If that call returns false the command
 * reports Failure; otherwise it reports Success.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using System.Windows.Forms;
using RhinoGold.Dialogos.Mold;

using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Mold.Insert
{
    [System.Runtime.InteropServices.Guid("943b9708-5fb6-4ada-b2bc-6284b246e97f")]
    public class RhinoMoldInsertRectangular: Rhino.Commands.Command { 
        /// <summary>
        /// Set by the constructor, so Instance returns the last created command object.
        /// </summary>
        private static RhinoMoldInsertRectangular _instance;
        public RhinoMoldInsertRectangular()
        {
            _instance = this;
        }
        public static RhinoMoldInsertRectangular Instance { get { return _instance; } }
        public override string EnglishName { get { return RGLocalization.Common.comMoldInserts; } }
        public override string LocalName { get { return RGLocalization.Localize.comMoldInserts; } }
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A new control is created on every run, so no state carries over between runs.
            if (!CommandManager.RunCommand(new MoldInsertUserControl(), EnglishName))
            {
                return Rhino.Commands.Result.Failure;
            }
            return Rhino.Commands.Result.Success;
        }
    }
}
