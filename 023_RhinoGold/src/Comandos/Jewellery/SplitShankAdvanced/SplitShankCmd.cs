/*
 * Defines the advanced split shank command, which hands all its work to a newly created
 * SplitShankControl2 run through CommandManager and turns that boolean outcome into a Rhino
 * result.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Jewellery.SplitShank;
using IXVANORRhino;
using IXVANOR;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.SplitShankAdvanced
{
	[System.Runtime.InteropServices.Guid("14d3fc9d-0e7c-460f-bcf6-6b28b269a3d4")]
	[CommandVersion(6)]
	[CommandTrackingInfo]
	public class SplitShankCmd : Command
	{
		private static SplitShankCmd _instance;

		/// <summary>
		/// The constructor stores itself in the static field so Instance can reach it, and Instance
		/// stays null before construction.
		/// </summary>
		public SplitShankCmd() => _instance = this;

		///<summary>The only instance of the SplitShankCmd command.</summary>
		public static SplitShankCmd Instance
		{
			get
			{
				return _instance;
			}
		}

		/// <returns>The command name as it appears on the Rhino command line.</returns>
		public override string EnglishName
		{
			get { return RGLocalization.Common.comSplitShankAdvanced; }
		}
		public override string LocalName
		{
			get { return RGLocalization.Localize.comSplitShankAdvanced; }
		}

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// A true return becomes Result.Success and false becomes Result.Failure, and a new
			// control is built on every run.
			return CommandManager.RunCommand<SplitShankControl2>(new SplitShankControl2(), true) ? Result.Success : Result.Failure;
		}
	}
}
