/*
 * Registers a Rhino command that opens the Channel Cutter panel: each run builds a fresh
 * UserControlChannelCutter and passes it to the RhinoGold command manager under the command's
 * English name. The manager's boolean result alone decides between Cancel and Success.
 */
using DevComponents.DotNetBar.Core;
using Rhino;
using Rhino.Commands;
using RhinoGold.UI.Controls;
using RGLocalization;
using System;

namespace RhinoGold.Comandos.Jewellery.Channel_Cutter
{
    [
     System.Runtime.InteropServices.Guid("dc48e899-cfa6-470e-8c52-23349c271df6")
     ]
    public class ChannelCutterCmd : Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, set only by the constructor, so Instance
        /// returns null until one exists.
        /// </summary>
        static ChannelCutterCmd theInstance;

        public ChannelCutterCmd()
        {
            theInstance = this;
        }
        public static ChannelCutterCmd Instance
        {
            get
            {
                return theInstance;
            }
        }
        public override string EnglishName
        {
            get { return Common.comChannelCutter; }
        }

        public override string LocalName
        {
            get { return Localize.comChannelCutter; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var _ = new UserControlChannelCutter();
            // A false result from the command manager is reported to Rhino as Cancel; any true
            // result counts as Success.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlChannelCutter>(_, EnglishName))
            {
                return Result.Cancel;
            }

            return Result.Success;
        }
    }
}
