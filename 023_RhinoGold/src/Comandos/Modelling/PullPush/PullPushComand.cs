/*
 * Registers the pull/push modelling command. Running it opens a new UserControlPullPushNew panel
 * through CommandManager, and help opens a topic whose key is read from StringTable2.
 */
using System;
using Rhino;
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Tools;
using RGLocalization;
using Icons;

namespace RhinoGold.Comandos.Modelling.PullPush
{
    [System.Runtime.InteropServices.Guid("3c8a9375-0808-4d19-ae8c-473d6f85b7d7")]
    [CommandTrackingInfo]
    public class PullPushComand : Command
    {
        private static PullPushComand _instance;
        public PullPushComand()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created command, or null before any has been built.
            _instance = this;
        }

        public static PullPushComand Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comPullPush; }
        }

        public override string LocalName
        {
            get { return Localize.comPullPush; }
        }

        protected override void OnHelp()
        {
            Help.RunHelp(StringTable2.ReadString(142124));
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return CommandManager.RunCommand(new UserControlPullPushNew(), false) ? Result.Success : Result.Failure;
        }
    }
}
