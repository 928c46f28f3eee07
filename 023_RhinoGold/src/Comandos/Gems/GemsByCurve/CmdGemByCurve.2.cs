/*
 * Registers a Rhino command that passes a new UserControlGemsByCurve and the command's English
 * name to CommandManager.RunCommand, reporting Failure if that call returns false and Success
 * otherwise.
 */
using Rhino;
using Rhino.Commands;
using System;
using System.Windows.Forms;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.UI;
using Rhino.DocObjects;
using System.Drawing.Drawing2D;

using RhinoGold.RhinoGoldSystem.Content;
using RhinoGoldModellingCommands.Modeling;
using RhinoGold.Assets.Tools;

namespace RhinoGold.Comandos.Gems.GemsByCurve
{
    /// <summary>
    /// Rhino keys commands by this GUID, so it must stay unique and unchanged.
    /// </summary>
    [System.Runtime.InteropServices.Guid("78afb37f-3cff-428b-981e-4d725dd2a944")]
    public class CmdGemByCurve : Command
    {
        public CmdGemByCurve()
        {
        }
		
		public override string EnglishName { get { return RGLocalization.Common.comGemsByCurve; } }
		public override string LocalName { get { return RGLocalization.Localize.comGemsByCurve; } }
		
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Each run builds a fresh control and passes the English name, not the localized one.
            if (!CommandManager.RunCommand<UserControlGemsByCurve>(new UserControlGemsByCurve(), EnglishName)) return Result.Failure;
            return Result.Success;
        }		
    }  
}
