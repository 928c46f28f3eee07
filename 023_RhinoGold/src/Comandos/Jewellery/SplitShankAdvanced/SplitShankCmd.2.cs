/*
 * Registers a Rhino command that hands all its work to the shared command manager, passing a fresh
 * SplitShankControl2 and the command's English name, then turns the manager's boolean outcome into
 * a Rhino result.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Windows.Forms;
using RhinoGold.Comandos.Jewellery.SplitShank;
using RhinoGold.RhinoGoldSystem.Content;


namespace RhinoGold.Comandos.Jewellery.SplitShankAdvanced
{
    [System.Runtime.InteropServices.Guid("14d3fc9d-0e7c-460f-bcf6-6b28b269a3d4")]
    public class SplitShankCmd : Command
    {
        /// <summary>
        /// Instance is reassigned on every construction, keeping the latest object.
        /// </summary>
        public SplitShankCmd() { Instance = this; }

        ///<summary>The only instance of this command.</summary>
        public static SplitShankCmd Instance { get; private set; }

        public override string EnglishName { get { return RGLocalization.Common.comSplitShankAdvanced; } }
        public override string LocalName { get { return RGLocalization.Localize.comSplitShankAdvanced; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is built on each run; a false return becomes Result.Failure, and true
            // becomes Success.
            if(!RhinoGoldSystem.Content.CommandManager.RunCommand<SplitShankControl2>(new SplitShankControl2(), EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
