namespace RhinoGold.Comandos.Jewellery.CreateCustomSizes
{
    using Rhino;
    using Rhino.Commands;
    using RhinoGold.RhinoGoldSystem.Content;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the CreateCustomSizesCmd class.
    /// </summary>
    [Guid("91dda4d2-72d3-4ef9-92f5-a3b9865451b6")]
    public class CreateCustomSizesCmd : Command
    {
        /// <summary>
        /// The private static instance object of type CreateCustomSizesCmd.
        /// </summary>
        static CreateCustomSizesCmd privateInstance;

        /// <summary>
        /// Initialize a new instance of the CreateCustomSizesCmd class.
        /// </summary>
        public CreateCustomSizesCmd()
        {
            // Rhino creates the command object itself, so the constructor stores it here;
            // TheCommand returns null until that has happened.
            privateInstance = this;
        }

        /// <summary>
        /// Get the static instance of the CreateCustomSizesCmd class.
        /// </summary>
        public static CreateCustomSizesCmd TheCommand
        {
            get { return privateInstance; }
        }

        /// <summary>
        /// Gets the English name of the command.
        /// </summary>
        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            // The English name is read from the common resources rather than the localized ones,
            // so it stays the same whatever the UI language.
            get { return RGLocalization.Common.comCustomRegions; }
        }

        /// <summary>
        /// Gets the local name of the command.
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comCustomRegions; }
        }

        /// <summary>
        /// Override RunCommnad.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The panel is created anew on each run and handed to CommandManager together with the
            // English name; a false return reports Failure to Rhino, so the host knows the panel
            // was not shown.
            if (!CommandManager.RunCommand<UserControlCreateCustomSizes>(new UserControlCreateCustomSizes(), EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
