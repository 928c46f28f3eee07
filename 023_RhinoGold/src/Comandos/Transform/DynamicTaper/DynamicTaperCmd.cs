using System;

using Rhino;
using Rhino.Commands;

using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Transform.DynamicTaper
{
    /// <summary>
    /// Command to open DynamicTaperDlg.
    /// </summary>
    [System.Runtime.InteropServices.Guid("88462340-dea9-491d-8004-4c7dfe29b45f")]
    [CommandTrackingInfo()]
    public class DynamicTaperCmd : Command
    {
        private static DynamicTaperCmd m_theCommand;
        /// <summary>
        /// Construct singleton.
        /// </summary>
        public DynamicTaperCmd()
        {
            // The host constructs the command, and each construction overwrites the stored
            // reference, so Instance returns the latest one.
            m_theCommand = this;
        }
        /// <summary>
        /// Gets the DynamicTaperCmd instance for current Rhino session.
        /// </summary>
        public static DynamicTaperCmd Instance
        {
            get
            {
                // This is null until the host has constructed the command.
                return m_theCommand;
            }
        }
        /// <summary>Gets the command name</summary>
        public override string EnglishName
        {
            get
            {
                // EnglishName reads the common string table, while LocalName reads the localized
                // one.
                return RGLocalization.Common.comDynamicTaper;
            }
        }
        /// <summary>Gets the command name</summary>
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comDynamicTaper;
            }
        }
        /// <summary>Invokes the command.</summary>
        /// <param name="doc"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {            
            bool llExecute = CommandManager.RunCommand<DynamicTaperDlg>(new DynamicTaperDlg(), false);

            // Any false result from running the dialog is reported to the host as a failure.
            return llExecute ? Result.Success : Result.Failure;
        }
    }
}
