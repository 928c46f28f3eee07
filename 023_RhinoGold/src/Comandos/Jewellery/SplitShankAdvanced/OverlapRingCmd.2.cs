/*
 * Registers a Rhino command that, when run, only writes a status message to the command line and
 * reports success, without reading input or changing the document.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Windows.Forms;
using RhinoGold.Comandos.Jewellery.SplitShank;
namespace RhinoGold.Comandos.Jewellery.SplitShankAdvanced
{
    [System.Runtime.InteropServices.Guid("348ee1e8-880f-4f6c-ad1e-85629b5ec44a")]
    public class OverlapRingCmd : Command
    {
        /// <summary>
        /// Each construction overwrites Instance, so it always refers to the most recently created
        /// object.
        /// </summary>
        public OverlapRingCmd() { Instance = this; }

        ///<summary>The only instance of this command.</summary>
        public static OverlapRingCmd Instance { get; private set; }

        public override string EnglishName { get { return RGLocalization.Common.comOverlapRing; } }
        public override string LocalName { get { return RGLocalization.Localize.comOverlapRing; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            RhinoApp.WriteLine("In development");
            return Result.Success;
        }
    }
}
