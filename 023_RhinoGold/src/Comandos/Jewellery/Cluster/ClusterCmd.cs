/*
 * Registers the Cluster command in the same way: RunCommand creates a new UserControlCluster and
 * hands it to the RhinoGold command manager under EnglishName. Cancel or Success follows the
 * manager's boolean, and the static TheCommand gives access to the last constructed instance.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using RGLocalization;
using System;

namespace RhinoGold.Comandos.Jewellery.Cluster
{
    [
System.Runtime.InteropServices.Guid("f32a5481-5cc8-464f-abfb-17a2d2ceac59")
]
    public class ClusterCmd : Command
    {
        /// <summary>
        /// Assigned in the constructor, so it is null before the first construction.
        /// </summary>
        static ClusterCmd theCommand;

        public ClusterCmd()
        {
            theCommand = this;
        }

        /// <summary>The only instance of the Cluster command.</summary>
        public static ClusterCmd TheCommand { get { return theCommand; } }

        public override string EnglishName
        {
            get { return Common.comCluster; }
        }

        public override string LocalName
        {
            get { return Localize.comCluster; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var _ = new UserControlCluster();
            // The control is created on every run, so no panel state carries over between runs.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlCluster>(_, EnglishName))
            {
                return Result.Cancel;
            }

            return Result.Success;
        }
    }
}
