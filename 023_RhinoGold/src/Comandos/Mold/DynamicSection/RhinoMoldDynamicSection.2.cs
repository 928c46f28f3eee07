using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using System;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Mold.DynamicSection
{
    /// <summary>
    /// The host identifies the command by this Guid, so changing it registers a different command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("05569dea-1616-43b8-8ae6-f50e1c159b06")]
    public class RhinoMoldDynamicSection : Command
    {
        // The one and only instance of this command
        private static RhinoMoldDynamicSection _instance;
        /// <summary>
        /// The constructor that initalize the variable
        /// </summary>
        public RhinoMoldDynamicSection()
        {
            // The instance is stored on every construction, so TheCommand returns the most
            // recently created instance, or null before any.
            _instance = this;
        }
        /// <summary>
        /// getter of the comand intance in the  RhinoMoldDynamicSection.cs
        /// </summary>
        public static RhinoMoldDynamicSection TheCommand
        {
            get { return _instance; }
        }
        /// <summary>
        /// getter of the command name
        /// </summary>
        public override string EnglishName => RGLocalization.Common.comMoldSection;
        /// <summary>
        /// Getter of the localized command name
        /// </summary>
        public override string LocalName => RGLocalization.Localize.comMoldSection;
        /// <summary>
        /// main running function of the class
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The panel runs through CommandManager under the English name rather than the
            // localized one; a false return from it becomes Result.Failure, so the host treats the
            // command as failed.
            if (!CommandManager.RunCommand(new MoldSectionUserControl(), this.EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
