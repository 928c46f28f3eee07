/*
 * Defines a Rhino command that opens a new UserControlPatternStudio through the shared
 * Content.CommandManager and turns that call's boolean outcome into a Rhino command result.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System;
using RhinoGold.RhinoGoldSystem;

namespace RhinoGold.Comandos.Drawing.PatternStudio
{
    [System.Runtime.InteropServices.Guid("11b90733-c02a-44a7-9519-e5b273dc166e")]
    public class PatternStudioCmd : Command
    {
        /// <summary>
        /// Every construction overwrites this field, so Instance returns the most recently built
        /// command, or null if none has been built yet.
        /// </summary>
        private static PatternStudioCmd m_PatternStudioCmd;
        public PatternStudioCmd()
        {
            m_PatternStudioCmd = this;
        }

        public static PatternStudioCmd Instance
        {
            get
            {
                return m_PatternStudioCmd;
            }
        }

        public override string LocalName
        {
            get
            {
                // This is the user-facing name from the localized resources, while EnglishName
                // below gives the fixed English form.
                return RGLocalization.Localize.comPatternStudio;
            }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comPatternStudio; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Each run builds a fresh control and passes it on with the English name. A false
            // return maps to Result.Failure and true maps to Result.Success.
            if (Content.CommandManager.RunCommand(new UserControlPatternStudio(), EnglishName) == false)
                return Result.Failure;
            else
                return Result.Success;
        }
    }
}
