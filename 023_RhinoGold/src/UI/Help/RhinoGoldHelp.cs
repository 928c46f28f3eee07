/*
 * Rhino command that logs its English name to the plug-in's analytics and then opens help through
 * EvroTra.Tools.Help.RunHelp, returning Result.Success unless one of those calls throws. Each
 * constructed instance replaces the static reference that Instance returns.
 */
namespace RhinoGold.UI.Help
{
    using EvroTra.Tools;
    using Rhino;
    using Rhino.Commands;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This command opens the RhinoGold help.
    /// </summary>
    [Guid("c4078aae-71a0-48ba-b8b3-a02f7b7ae1c4")]
    public class RhinoGoldHelp : Rhino.Commands.Command
    {

        static RhinoGoldHelp _instance;
        public RhinoGoldHelp()
        {
            // The most recently constructed command wins, and Instance stays null until a
            // constructor has run.
            _instance = this;
        }


        ///<summary>The only instance of the RhinoGoldHelp command.</summary>
        public static RhinoGoldHelp Instance
        {
            get { return _instance; }
        }


        public override string EnglishName
        {
            get { return RGLocalization.Common.comRhinoGoldHelp; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRhinoGoldHelp; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Analytics is recorded before help opens, so the run is counted even if RunHelp
            // throws.
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);

            EvroTra.Tools.Help.RunHelp();

            return Result.Success;
        }


    }
}
