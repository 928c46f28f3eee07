/*
 * Defines a Rhino command whose run writes one localized message to the command line and returns
 * success without touching the document.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Jewellery.SplitShank;

namespace RhinoGold.Comandos.Jewellery.SplitShankAdvanced
{
	[System.Runtime.InteropServices.Guid("348ee1e8-880f-4f6c-ad1e-85629b5ec44a")]
	public class OverlapRingCmd : Command
	{
		private static OverlapRingCmd _instance;

		/// <summary>
		/// Each construction overwrites the static field, so Instance returns the latest object and
		/// is null until one exists.
		/// </summary>
		public OverlapRingCmd() => _instance = this;

		///<summary>The only instance of the OverlapRingCmd command.</summary>
		public static OverlapRingCmd Instance
		{
			get
			{
				return _instance;
			}
		}

		/// <returns>The command name as it appears on the Rhino command line.</returns>
		public override string EnglishName
		{
			get { return RGLocalization.Common.comOverlapRing; }
		}

		public override string LocalName
		{
			get { return RGLocalization.Localize.comOverlapRing; }
		}

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// The message comes from a numeric string table entry, not the localization classes
			// used for the names.
			RhinoApp.WriteLine(Icons.StringTable2.ReadString(175768));
			return Result.Success;
		}
	}
}
