/*
 * Registers a Rhino command that delegates all of its work to a new SmartFlowBySurfaceCtrl, which
 * it hands to the RhinoGold command manager along with the English name.
 */
using System;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Windows.Forms;


namespace RhinoGold.Comandos.Transform.SmartFlowBySurfaces {
	[System.Runtime.InteropServices.Guid("df5a5428-4457-4b4b-b24b-5e2f3c8e45d7")]
	public class SmartFlowBySurfaceCmd: Command {

		static SmartFlowBySurfaceCmd _instance;
		/// <summary>
		/// The static field keeps only the latest constructed instance, and Instance returns null
		/// until one is built.
		/// </summary>
		public SmartFlowBySurfaceCmd() {
			_instance = this;
		}

		public static SmartFlowBySurfaceCmd Instance {
			get { return _instance; }
		}

		public override string LocalName => RGLocalization.Localize.comDynamicFlowSrf;
		public override string EnglishName => RGLocalization.Common.comDynamicFlowSrf;

		protected override Result RunCommand( RhinoDoc doc, RunMode mode ) {
			// The manager's boolean result is the only thing mapped here: false gives Failure and
			// true gives Success.
			if(!RhinoGoldSystem.Content.CommandManager.RunCommand( new SmartFlowBySurfaceCtrl(), this.EnglishName )) {

				return Result.Failure;
			} else {
				return Result.Success;
			}
		}
	}

}
