using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;
using Rhino;
using Rhino.Commands;

namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
	/// <summary>
	/// Rhino identifies the command by this GUID, so it must stay fixed and unique across the
	/// plug-in.
	/// </summary>
	[System.Runtime.InteropServices.Guid("65c11211-9a16-46f0-9d03-0ffecdc69549")]
	[CommandVersion(6)]
	[CommandTrackingInfo]
	public class CathedralRingCmd : Command
	{
		static CathedralRingCmd m_instance;

		/// <summary>
		/// Return the command name
		/// </summary>
		public override string EnglishName { get { return Common.comCathedralRing; } }
		/// <summary>
		/// Return the language translated command name
		/// </summary>
		public override string LocalName { get { return Localize.comCathedralRing; } }

		/// <summary>
		/// Each construction replaces m_instance, so Instance returns the latest instance. It is
		/// null before the first construction.
		/// </summary>
		public CathedralRingCmd()
		{ m_instance = this; }
		/// <summary>
		/// The one and only instance of this command
		/// </summary>
		public static CathedralRingCmd Instance { get { return m_instance; } }

		/// <summary>
		/// Called for each document command
		/// </summary>
		/// <param name="doc">Active document</param>
		/// <param name="mode">Script or interactive mode</param>
		/// <returns>Command success</returns>
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{ return CommandManager.RunCommand<CathedralRingUserControl>(new CathedralRingUserControl(false), true) ? Result.Success : Result.Failure; }
	}
}
