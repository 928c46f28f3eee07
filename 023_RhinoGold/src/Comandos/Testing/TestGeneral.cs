using Rhino;
using Rhino.Commands;
using RhinoGold.Comandos.Superficies;
using RhinoGold.Core;
using RhinoGold.Properties;
using RhinoGold.UI.Forms;

namespace RhinoGold.Comandos.Testing
{
    /// <summary>
    /// Group of tests
    /// </summary>
	[System.Runtime.InteropServices.Guid("1b0d8638-21fe-4853-b5b6-a9cd5fbcb4bb")]
    public class TestGeneral : Rhino.Commands.Command
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public TestGeneral()
        {
            // The host constructs the command, so Instance stays null until then.
            Instance = this;
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Gets the console instance for this command.
        /// </summary>
        public static TestGeneral Instance { get; private set; }

        /// <summary>
        /// Gets the console command name.
        /// </summary>
        public override string EnglishName
        {
          // The English name comes from the common table, so the command keeps one name in every
          // language while LocalName follows the user's language.
          get { return RGLocalization.Common.comTestGeneral; }
        }

        /// <summary>
        /// Gets the console command name.
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comTestGeneral; }
        }

        #endregion // Properties

        #region RunCommand

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Holds no test body and always reports Success without touching the document.
            return Result.Success;
        }

        #endregion // RunCommand
    }
}
