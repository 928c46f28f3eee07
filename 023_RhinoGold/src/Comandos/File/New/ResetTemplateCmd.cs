/*
 * Copies a file named Template.3dm from the RhinoGold user folder to the template path given by
 * the skin settings. It then makes that copy Rhino's default template file, which the new-file
 * command reads later.
 */
using System.IO;
using Rhino;
using Rhino.Commands;
using RhinoGold;
using EvroTra;
using RhinoGoldSkin;
using Command = Rhino.Commands.Command;

namespace RhinoGold.Comandos.File.New
{
	public class ResetTemplateCmd : Command
	{
		#region Fields

		/// <summary>
		/// Despite its name, this constant is the file name that gets copied, not the command name;
		/// EnglishName comes from localization.
		/// </summary>
		private const string cmdEnglishName = "Template.3dm";

		#endregion

		public ResetTemplateCmd()
		{
			Instance = this;
		}

		public static ResetTemplateCmd Instance { get; private set; }

		public override string EnglishName => RGLocalization.Common.ComResetTemplateFile;

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			var sourcePath = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, cmdEnglishName);
			var templatePath = SkinSettings.GetTemplateFilePath();
			try
			{
				// File.Copy without the overwrite flag throws if the destination already exists.
				// That case, a missing source or any other exception lands in the catch and
				// returns Failure before the template setting is changed.
				System.IO.File.Copy(sourcePath, templatePath);
				Rhino.ApplicationSettings.FileSettings.TemplateFile = templatePath;
			}
			catch
			{
				return Result.Failure;
			}
			return Result.Success;
		}
	}
}
