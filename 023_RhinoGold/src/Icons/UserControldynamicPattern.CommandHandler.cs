/*
 * Registers the command that runs the UserControldynamicPattern control through RhinoGold's
 * CommandManager and turns its boolean outcome into a Rhino command result.
 */
using Rhino;
using Rhino.Commands;
using System.Windows.Forms;

using RGLobalizationStrings = RGLocalization.Localize;
using System;
using EvroTra.Geometry.Patterns;
using Rhino.UI;
using static EvroTra.Kernel;

namespace Icons
{
    [RhinoGold.Comandos.CommandTrackingInfo]
    [Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
    [RhinoGold.RhinoGoldSystem.Content.CommandVersion(6)]
    [System.Runtime.InteropServices.Guid("AAD4ABE6-2F67-488A-B9C4-40C6705E374F")]
    internal class DynamicPatternCmd
        : Command
    {
        /// <summary>
        /// Holds the instance built by the constructor. Instance reads it.
        /// </summary>
        private static DynamicPatternCmd _instance;

        /// <summary>
        /// Instance of the command
        /// </summary>
        public static DynamicPatternCmd Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DynamicPatternCmd()
        {
            _instance = this;
        }

    

        /// <summary>
        /// Unique command name
        /// </summary>
        /// <returns>Command name</returns>
        public override string EnglishName
        {
            // The English and local names come from two localization sources,
            // RGLocalization.Common and RGLobalizationStrings, under the same key comJali.
            get => RGLocalization.Common.comJali;
        }
        public override string LocalName => RGLobalizationStrings.comJali;


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var jali_form = new RhinoGold.Comandos.Jewellery.Pattern.UserControldynamicPattern();
            // A new control is built on each run. True maps to Success and false to Failure.
            bool dialogResult = RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(jali_form, true);
            return dialogResult ? Result.Success : Result.Failure;
        }
    }

}
