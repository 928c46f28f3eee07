/*
 * Registers the Rhino command that opens the migrator assistant. Each run creates a new
 * UserControlMigrator and passes it to CommandManager.RunCommand, whose boolean result becomes the
 * command's Result.
 */
using System.Runtime.InteropServices;
using RhinoGold.RhinoGoldSystem.Content;
using Rhino;
using Rhino.Commands;

namespace RhinoGold.Comandos.File.MigratorAssistant
{
	[Guid("4ed45189-0a4b-4734-8322-10f06d799032")]
	public class MigratorCommand : Command
	{
        /// <summary>
        /// Holds the most recently constructed instance, exposed through TheCommand, and stays null
        /// until the constructor has run once.
        /// </summary>
        private static MigratorCommand _instance = null;
        public MigratorCommand()
		{
			_instance = this;
		}
		public static MigratorCommand TheCommand => _instance;

        public override string EnglishName => RGLocalization.Common.comMigratorAssistant;

        public override string LocalName => RGLocalization.Localize.comMigratorAssistant;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            UserControlMigrator userControlMigrator = new UserControlMigrator();

            // Failure is reported only when the panel could not be shown.
            if (!CommandManager.RunCommand(userControlMigrator)) return Result.Failure;

            return Result.Success;


        }

        
	}
}
