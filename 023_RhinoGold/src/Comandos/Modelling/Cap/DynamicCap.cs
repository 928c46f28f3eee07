namespace RhinoGold.Comandos.Modelling.Cap
{
    using Rhino;
    using Rhino.Commands;

    using RhinoGold.RhinoGoldSystem.Content;

    using System.Runtime.InteropServices;

    using RGLocalization;

    /// <summary>
    /// Command that shows the dynamic cap panel.
    /// </summary>
    [CommandTrackingInfo]
    [Guid("fbe3a496-0565-4c61-887c-29930b2e341f")]
    public class DynamicCap : Command
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicCap" /> class.
        /// </summary>
        public DynamicCap()
        {
            // Rhino creates one instance of each command, so this holds that single instance.
            Instance = this;
        }

        /// <summary>
        /// Gets the current DynamicCap.
        /// </summary>
        public static DynamicCap Instance { get; private set; }

        /// <summary>
        /// Gets the English command name.
        /// </summary>
        public override string EnglishName => Common.comDynamicCap;

        /// <summary>
        /// Gets the localized command name.
        /// </summary>
        public override string LocalName => Localize.comDynamicCap;

        /// <summary>
        /// Called by Rhino when the user runs the command.
        /// </summary>
        /// <param name="doc">The active document.</param>
        /// <param name="mode">The command mode.</param>
        /// <returns>The command result.</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The panel does all the work. Its true or false result becomes Success or Failure.
            return CommandManager.RunCommand(new UserControlDynamicCap(), false) ?  Result.Success : Result.Failure;
        }
    }
}
