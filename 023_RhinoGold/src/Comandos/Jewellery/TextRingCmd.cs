/*
 * Registers the ring-by-text command. On each run it builds a new TextRingUserControl and passes
 * it with false to CommandManager.RunCommand. It returns Success when that call returns true and
 * Failure otherwise, with no license check.
 */
using System;
using Rhino;
using Rhino.Commands;
using System.Runtime.InteropServices;

using Rhino.Geometry;
using Rhino.Display;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using RGLocalization;

using Rhino.Input;
using Rhino.Render;

using RhinoGold.RhinoGoldSystem.Content;

using ExtensionLibrary;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Jewellery
{
    [Guid("2bcb9590-3d2b-48f2-972f-fb65d201473f")]
    [CommandTrackingInfo()]
    public class TextRingCmd : Command
    {
        /// <summary>
        /// Rhino instantiates the command once, and storing it here makes Instance non-null from
        /// then on.
        /// </summary>
        public TextRingCmd()
        {
            Instance = this;
        }

        public static TextRingCmd Instance
        {
            get;
            private set;
        }

        public override string EnglishName
        {
            get { return Common.comRingByText; }
        }

        public override string LocalName
        {
            get { return Localize.comRingByText; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return CommandManager.RunCommand(new Comandos.Jewellery.RingByText.TextRingUserControl(), false) ? Result.Success : Result.Failure;
        }
    }
}
