/*
 * Starts a new document. If the current document has unsaved changes, it first asks to save them.
 * It then builds a script and runs it through Rhino's script runner. When the configured default
 * template file exists, the script is made from string-table entries placed around the template
 * path. Otherwise a single fixed entry is used. The ScriptRunner style is what lets this command
 * start other commands through RunScript.
 */
using RhinoGold;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using EvroTra;
using EvroTra.Tools;
using System;
using System.IO;
using Icons;
using Command = Rhino.Commands.Command;

namespace RhinoGold.Comandos.File.New
{
	[System.Runtime.InteropServices.Guid("458c2653-4fb6-4f54-88ec-02e3034d8541")]
	[CommandStyle(Style.ScriptRunner)]
	public class NewRhinoGoldFile : Command
	{
		public NewRhinoGoldFile()
		{
			Instance = this;
		}

		public static NewRhinoGoldFile Instance { get; private set; }

		public override string EnglishName => RGLocalization.Common.comNewRhinoGoldFile;
		public override string LocalName => RGLocalization.Localize.comNewRhinoGoldFile;
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// If saving the modified document does not succeed, the command cancels and no new
			// document is opened.
			if (doc.Modified && !doc.SaveCurrentFile(base.PlugIn.Name))
				return Result.Cancel;

			var templateFile = Rhino.ApplicationSettings.FileSettings.TemplateFile;
			string command;
			// A template setting that is null, or that points to a missing file, falls back to the
			// script that does not use a template path.
			if (templateFile != null && System.IO.File.Exists(templateFile))
				command = StringTable2.ReadString(281047) + templateFile + StringTable2.ReadString(1419);
			else
				command = StringTable2.ReadString(281066);
			RhinoApp.RunScript(command, false);

			return Result.Success;
		}
	}
}
