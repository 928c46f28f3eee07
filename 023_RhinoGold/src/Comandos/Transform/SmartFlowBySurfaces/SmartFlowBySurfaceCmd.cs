/*
 * Registers a Rhino command that passes a new SmartFlowBySurfaceCtrl to the RhinoGold command
 * manager and reports success only when the manager returns true.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using System.Runtime.InteropServices;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Transform.SmartFlowBySurfaces
{
	#region Commands
	[CommandTrackingInfo()]
	[Guid("df5a5428-4457-4b4b-b24b-5e2f3c8e45d7")]
	public class SmartFlowBySurfaceCmd : Command
	{
		/// <summary>
		/// The constructor overwrites this static, so Instance returns the most recently
		/// constructed object, or null before any exists.
		/// </summary>
		static SmartFlowBySurfaceCmd _instance;

		public SmartFlowBySurfaceCmd()
		{
			_instance = this;
		}

		///<summary>The only instance of the SmartFlowBySurfaceCmd command.</summary>
		public static SmartFlowBySurfaceCmd Instance
		{
			get { return _instance; }
		}

		public override string EnglishName
		{
			get { return RGLocalization.Common.comDynamicFlowSrf; }
		}

		public override string LocalName
		{
			get { return RGLocalization.Localize.comDynamicFlowSrf; }
		}

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// Neither doc nor mode reaches the control, and a fresh control is created on every
			// run.
			return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(new Comandos.Transform.SmartFlowBySurfaces.SmartFlowBySurfaceCtrl(), false) ? Result.Success : Result.Failure;
		}
		#endregion
	}
}
