/*
 * Defines a Rhino command that opens a UserControlGemsByCurve through CommandManager and turns its
 * boolean outcome into a Rhino Result. The command's names come from the Common and Localize
 * resource classes.
 */
using System;
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;

namespace RhinoGold.Comandos.Gems.GemsByCurve
{
	/// <summary>
	/// Rhino identifies the command by this fixed Guid, so changing it makes Rhino see a different
	/// command.
	/// </summary>
	[System.Runtime.InteropServices.Guid("78afb37f-3cff-428b-981e-4d725dd2a944")]
	[CommandTrackingInfo(HasUI = true)]
	public class CmdGemByCurve : Command
	{
		//=========================== Constructor =============================\\
		#region Predefinicao
		public CmdGemByCurve()
		{
		}
		#endregion

		//============================ RhinoCommand ===========================\\
		#region RhinoCommands
		public override string EnglishName
		{
			get
			{
				return Common.comGemsByCurve;
			}
		}

		public override string LocalName
		{
			get
			{
				return Localize.comGemsByCurve;
			}
		}

		//============================= RhinoRunCommand ===========================\\
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// A true return maps to Result.Success and false to Result.Failure.
			return CommandManager.RunCommand(new UserControlGemsByCurve(), false) ? Result.Success : Result.Failure;
		}

		#endregion
	}
}
