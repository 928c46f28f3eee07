/*
 * Registers a Rhino command that does no geometry work itself: running it builds a new
 * MoveInOutControl and passes it, with the command's English name, to the RhinoGold command
 * manager.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using RhinoGold.Comandos;
using IXVANOR;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using RhinoGold;

namespace RhinoGold.Comandos.Transform.MoveInOut {
	[System.Runtime.InteropServices.Guid("c8c4248d-4fec-4578-be02-43211ccf8a1e")]
	public class MoveInOutCmd : Command {

		static MoveInOutCmd _instance;
		/// <summary>
		/// Each construction overwrites the static field, so TheCommand returns the latest
		/// instance, or null before any exists.
		/// </summary>
		public MoveInOutCmd() {
			_instance = this;
		}

		public static MoveInOutCmd TheCommand {
			get { return _instance; }
		}

		public override string EnglishName {
			get { return RGLocalization.Common.comMoveInOut; }
		}

		public override string LocalName => RGLocalization.Localize.comMoveInOut;

		protected override Result RunCommand( RhinoDoc doc, RunMode mode ) {
			// A false return from the manager becomes Result.Failure, and a true one becomes
			// Result.Success.
			if(!RhinoGoldSystem.Content.CommandManager.RunCommand( new MoveInOutControl(), this.EnglishName ))
				return Result.Failure;
			else

				return Result.Success;
		}
	}
}
