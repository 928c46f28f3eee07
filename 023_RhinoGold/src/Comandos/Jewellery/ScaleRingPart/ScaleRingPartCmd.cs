/*
 * Defines a Rhino command that opens a new UserControlScaleRingPart through CommandManager and
 * reports Failure whenever that call returns false.
 */
using RhinoGold.RhinoGoldSystem.Content;
using Rhino;
using Rhino.Commands;
using DevComponents.DotNetBar;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.ScaleRingPart
{
	[System.Runtime.InteropServices.Guid("260797d5-5fed-459b-8655-5bcec0706920")]
	public class ScaleRingPartCmd : Rhino.Commands.Command
	{
		static ScaleRingPartCmd _instance;
		public ScaleRingPartCmd()
		{
			// TheCommand returns the most recently constructed instance, or null before any
			// instance exists.
			_instance = this;
		}

		public static ScaleRingPartCmd TheCommand
		{
			get { return _instance; }
		}
		
		public override string EnglishName
		{
			get { return Common.comScaleRing; }
		}
		
		public override string LocalName
		{
			get { return Localize.comScaleRing; }
		}
		
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// Each run builds a fresh control, so no state carries over between runs.
			if (!CommandManager.RunCommand<UserControlScaleRingPart>(new UserControlScaleRingPart(), false))
				return Result.Failure;
			else
				return Result.Success;
		}
	}
}
