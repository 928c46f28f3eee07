/*
 * Defines the Rhino command that reuses CathedralRingUserControl, built with its constructor flag
 * set to true, and passes it to the shared RhinoGold command manager under the command's English
 * name. Each new instance is stored in a static field that Instance returns.
 */
using System;

using Rhino;
using Rhino.Commands;
using RhinoGold.UI.Controls;
using RhinoGold.Comandos.Jewellery.CathedralRing;

namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    [System.Runtime.InteropServices.Guid("7e989ccd-c253-4785-aadb-7968ed050a3a")]
    public class SplitShankCmd : Command
    {
        /// <summary>
        /// Holds the most recently constructed instance and stays null until the constructor has
        /// run once.
        /// </summary>
        static SplitShankCmd s_instance;

        public SplitShankCmd()
        {
            s_instance = this;                       
        }

        public static SplitShankCmd Instance
        {
            get { return s_instance ; }
        }

        public override string EnglishName
         { get { return RGLocalization.Common.comSplitShank; } }

        public override string LocalName
         { get { return RGLocalization.Localize.comSplitShank; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A false answer from the manager becomes Result.Failure, and true becomes
            // Result.Success.
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand<CathedralRingUserControl>(new CathedralRingUserControl(true), this.EnglishName))
            {
                return Result.Failure;
            }
            return Result.Success;
        }
    }
}
