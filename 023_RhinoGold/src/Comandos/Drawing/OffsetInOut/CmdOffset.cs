/*
 * Registers a Rhino command that hands a new UserControlOffset to CommandManager.RunCommand. It
 * reports failure when that call returns false and success otherwise. Both the English and local
 * names come from localization tables.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using EvroTra;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Drawing.OffsetInOut
{
    [CommandTrackingInfo(HasUI = true)]
    [System.Runtime.InteropServices.Guid("55acabe8-3029-4a76-8bf1-14f978f97080")]

    public class CmdOffset : Command
    {
        public CmdOffset()
        {
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comOffsetInOut; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comOffsetInOut; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (CommandManager.RunCommand(new UserControlOffset(), false) == false)
                return Result.Failure;
            return Result.Success;
        }
    }
}
