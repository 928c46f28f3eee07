/*
 * Defines a Rhino command that, when run, creates a new MoldCompareUserControl and passes it with
 * the command's English name to the shared command manager, returning Failure when the manager
 * reports false.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.Windows;
using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Mold.Compare
{
    [System.Runtime.InteropServices.Guid("cc855f81-8997-45b7-b407-2e91d26c23f7")]
    public class MoldCompareCmd : Command
    {
        private static MoldCompareCmd itsInstance;
        public MoldCompareCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created command object, or null before one exists.
            itsInstance = this;
        }

        public static MoldCompareCmd Instance { get { return itsInstance; } }

        public override string EnglishName { get { return RGLocalization.Common.comMoldCompare; } }

        public override string LocalName { get { return RGLocalization.Localize.comMoldCompare; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand(new MoldCompareUserControl(), this.EnglishName))
            {
                return Result.Failure;
            }

            return Result.Success;           
        }
    }
}
