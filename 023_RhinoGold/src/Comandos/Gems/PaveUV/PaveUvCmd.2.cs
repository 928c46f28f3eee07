/*
 * Runs the pave UV tool by passing a new UserControlPaveUv and the command's English name to the
 * content CommandManager. A false result from that call becomes Failure; otherwise the command
 * reports Success.
 */
using System;
using System.Runtime.InteropServices;
using Arion;
using Rhino;
using Rhino.Commands;
using Rhino.Input.Custom;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Views.Pave.Uv;
using RhinoGold.Utilities.Forms;
using EvroTra.UI.Errors;
using RhinoGold;

namespace RhinoGold.Comandos.Gems.PaveUV
{
    [Guid("bdbdbb2b-6693-4804-8bfa-cb320fbc893b")]
    public class PaveUvCmd : Command
    {
        private static PaveUvCmd _instance;

        /// <summary>
        /// The constructor stores itself in the static field, so Instance returns the last instance
        /// constructed.
        /// </summary>
        public PaveUvCmd() { _instance = this; }
        public static PaveUvCmd Instance { get { return _instance; } }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName { get { return RGLocalization.Common.comPaveUV; } }
        public override string LocalName { get { return RGLocalization.Localize.comPaveUV; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            if (!RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlPaveUv(), EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
