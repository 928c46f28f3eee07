using RhinoGold.RhinoGoldSystem.Content;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using System;

namespace RhinoGold.Comandos.Jewellery.CutterStudio
{
	/// <summary>
	/// Rhino identifies the command by this GUID, so it must stay fixed and unique. Changing it
	/// makes the host see a different command.
	/// </summary>
	[System.Runtime.InteropServices.Guid("dd8c7f36-613c-413d-944c-ffd0f324dcd8")]
	[CommandTrackingInfo(HasUI=true)]
	public class CmdCutterStudio : Command
	{
		static CmdCutterStudio m_thecommand;

		/// <summary>
		/// Return the command name
		/// </summary>
		public override string EnglishName { get { return Common.comCutterStudio; } }
		/// <summary>
		/// Return the language translated command name
		/// </summary>
		public override string LocalName { get { return Localize.comCutterStudio; } }

		/// <summary>
		/// Each construction overwrites m_thecommand, so TheCommand returns the most recently built
		/// instance. It is null until the constructor has run.
		/// </summary>
		public CmdCutterStudio()
		{ m_thecommand = this; }
		/// <summary>
		/// The one and only instance of this command
		/// </summary>
		public static CmdCutterStudio TheCommand { get { return m_thecommand; } }

		/// <summary>
		/// Called for each document command
		/// </summary>
		/// <param name="doc">Active document</param>
		/// <param name="mode">Script or interactive mode</param>
		/// <returns>Command success</returns>
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{ return CommandManager.RunCommand<UserControlCutterStudioPresets>(new UserControlCutterStudioPresets(), false) ? Result.Success : Result.Failure; }
	}
}
