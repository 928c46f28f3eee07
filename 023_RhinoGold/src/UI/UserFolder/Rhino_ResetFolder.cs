/*
 * Defines two Rhino commands that hand off to EvroTra.Tools.UserFolder. One calls OpenUserFolder;
 * the other calls ExecuteResetUserFolder with false. Both take their names from RGLocalization and
 * report Success whatever Boolean the helper returns.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using EvroTra;

namespace RhinoGold.UI.UserFolder
{
    /// <summary>
    /// Rhino identifies the command by this fixed GUID, so it must stay unique and unchanged.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2eda53af-fce1-4ec4-849f-ce35c1c80d8f")]
    public class OpenUserFolder : Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, exposed through TheCommand, and is null
        /// until one is constructed.
        /// </summary>
        static OpenUserFolder _ThisCommand;
        public OpenUserFolder()
        {
            _ThisCommand = this;
        }
        public static OpenUserFolder TheCommand
        {
            get { return _ThisCommand; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comOpenUserFolder; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comOpenUserFolder; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The helper's result is stored but never checked, so the command reports Success
            // either way.
            Boolean _Y = EvroTra.Tools.UserFolder.OpenUserFolder();
            return Result.Success;
        }
    }
    [System.Runtime.InteropServices.Guid("6a7eca43-b85e-4b59-99c0-edd065f86efc")]
    public class ResetUserFolder : Command
    {
        /// <summary>
        /// Same pattern as OpenUserFolder: the last constructed instance is exposed through
        /// TheCommand.
        /// </summary>
        static ResetUserFolder _ThisCommand;
        public ResetUserFolder()
        {
            _ThisCommand = this;
        }
        public static ResetUserFolder TheCommand
        {
            get { return _ThisCommand; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comResetUserFolder; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comResetUserFolder; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            Boolean _Y = EvroTra.Tools.UserFolder.ExecuteResetUserFolder(false);
            return Result.Success;
        }
    }
}
