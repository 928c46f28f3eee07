/*
 * Registers a Rhino command that, when run, passes a new UserControlRingSizeCreator to the
 * RhinoGold command manager and reports Success or Failure from its boolean result.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Render;
using RhinoGold.Comandos.Jewellery.RingSizeCreator;

namespace RhinoGold.Comandos.Jewellery.RingSizeCreator
{
    [System.Runtime.InteropServices.Guid("ce2ccc16-a12b-475f-9cea-dfa31fc05952")]
    [CommandTrackingInfo]
    public class RingSizeCreatorCmd : Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, so TheCommand returns null until the
        /// constructor has run.
        /// </summary>
        private static RingSizeCreatorCmd m_thiscommand;

        public RingSizeCreatorCmd()
        {
            m_thiscommand = this;
        }

        public static RingSizeCreatorCmd TheCommand
        {
            get
            {
                return m_thiscommand;
            }
        }

        public override string EnglishName
        {
            get
            {
                // The English name comes from the Common resources, while LocalName reads the
                // Localize resources.
                return RGLocalization.Common.comRingSizeCreator;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comRingSizeCreator;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is built on every run, so no panel state carries over between runs.
            return RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlRingSizeCreator>(new UserControlRingSizeCreator(), false) ? Result.Success : Result.Failure;
        }
    }
}
