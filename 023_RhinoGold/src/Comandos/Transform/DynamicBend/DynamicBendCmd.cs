using System;

using Rhino;
using Rhino.Commands;

using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Transform.DynamicBend
{
    /// <summary>
    /// Command to open UserControlDynamicBend.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3039e350-bd4f-4aaf-932a-bce118b26b7c")]
    [CommandTrackingInfo()]
    public class DynamicBendCmd : Command
    {
        private static DynamicBendCmd m_theCommand;  
        
        /// <summary>
        /// Construct singleton.
        /// </summary>
        public DynamicBendCmd()
        {            
            // The host constructs the command, and each construction overwrites the stored
            // reference, so Instance returns the latest one.
            m_theCommand = this;
        }
        /// <summary>
        /// Gets the DynamicBendCmd instance for current Rhino session.
        /// </summary>
        public static DynamicBendCmd Instance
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
                return RGLocalization.Common.comDynamicBend;
            }
        }
        /// <summary>Gets the command name</summary>
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comDynamicBend;
            }
        }
        /// <summary>Invokes the command.</summary>
        /// <param name="doc"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {            
            bool llExecute = CommandManager.RunCommand<UserControlDynamicBend>(new UserControlDynamicBend(), false);

            // Any false result from running the bend control is reported to the host as a failure.
            return llExecute ? Result.Success : Result.Failure;
        }
    }
}
