/*
 * Registers a Rhino command that passes a new MoveInOutControl to the RhinoGold command manager
 * and turns the manager's boolean answer into a command result.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;

using System;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Transform.MoveInOut
{
	#region Commands
	[System.Runtime.InteropServices.Guid("c8c4248d-4fec-4578-be02-43211ccf8a1e")]
	[CommandTrackingInfo()]
	public class MoveInOutCmd : Command
	{
		/// <summary>
		/// Set by the constructor, so it holds whichever instance was built last and stays null
		/// until one is constructed.
		/// </summary>
		static MoveInOutCmd _instance;
		public MoveInOutCmd()
		{
			_instance = this;
		}

		///<summary>The only instance of the MoveInOutCmd command.</summary>
		public static MoveInOutCmd TheCommand
		{
			get { return _instance; }
		}

		public override string EnglishName
		{
			get { return RGLocalization.Common.comMoveInOut; }
		}

		public override string LocalName
		{
			get { return RGLocalization.Localize.comMoveInOut; }
		}

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// A false return from the manager becomes Result.Failure, and the run mode is never
			// consulted.
			return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(new Comandos.Transform.MoveInOut.MoveInOutControl(), false) ? Result.Success : Result.Failure;
		}
	}
	#endregion
}
