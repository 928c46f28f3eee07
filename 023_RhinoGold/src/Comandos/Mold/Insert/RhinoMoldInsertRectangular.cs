using Rhino;
using RhinoGold.UserControls.MoldUserControls;
using System.Runtime.InteropServices;
using Commands = Rhino.Commands;

namespace RhinoGold.Comandos.Mold.Insert
{
    /// <summary>
    /// This class provides to the user the possibility to add inserts to a mold.
    /// </summary>
    [CommandTrackingInfo]
    [Guid("943b9708-5fb6-4ada-b2bc-6284b246e97f")]

    public class RhinoMoldInsertRectangular : Rhino.Commands.Command
    {
        /// <summary>
        /// Last created instance of the command.
        /// </summary>
        private static RhinoMoldInsertRectangular _instance;

        /// <summary>
        /// Constructor for the command.
        /// </summary>
        public RhinoMoldInsertRectangular()
        {
            // Rhino constructs the command itself; each construction replaces the instance that
            // Instance returns.
            _instance = this;
        }

        /// <summary>
        /// Instance of the command.
        /// </summary>
        public static RhinoMoldInsertRectangular Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Name in English of the command in Rhino.
        /// </summary>
        public override string EnglishName
        {
            // EnglishName comes from the Common resources and LocalName from Localize, so the two
            // can differ per language.
            get { return RGLocalization.Common.comMoldInserts; }
        }

        /// <summary>
        /// Name of the command in Rhino.
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comMoldInserts; }
        }


        /// <summary>
        /// Function that runs to execute the command within Rhino.
        /// </summary>
        protected override Commands.Result RunCommand(RhinoDoc doc, Commands.RunMode mode)
        {
            // The command reports Success only when the command manager returns true for the new
            // panel; any other outcome is Failure.
            return RhinoGoldSystem.Content.CommandManager.RunCommand<MoldInsertUserControl>(new MoldInsertUserControl(), false) ? Commands.Result.Success : Commands.Result.Failure;
        }
    }
}
