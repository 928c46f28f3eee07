/*
 * Runs the planes-and-cubes command by giving a new UserControlPlanesAndCubes to the RhinoGold
 * command manager, then turns its true or false outcome into Rhino's Success or Failure.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using System.Resources;
using System.Windows.Forms;
using Rhino.UI;

namespace RhinoGold.Comandos.Modelling.PlanesAndCubes
{
    /// <summary>
    /// Rhino identifies the command by this fixed Guid.
    /// </summary>
    [System.Runtime.InteropServices.Guid("e6fdc931-7857-48dd-8e65-f0bcabd66b0f")]
    [CommandTrackingInfo]
    public class PlanesAndCubesCmd : Command
    {
        public PlanesAndCubesCmd(){}
        /// <summary>
        /// The English name and the local name come from two different resource classes.
        /// </summary>
        public override string EnglishName{get{return RGLocalization.Common.comPlanesAndCubes;}}
        public override string LocalName{get{return RGLocalization.Localize.comPlanesAndCubes;}}
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlPlanesAndCubes>(new UserControlPlanesAndCubes(),false))
                return Result.Success;
            else
                return Result.Failure;

        }
    }
}
