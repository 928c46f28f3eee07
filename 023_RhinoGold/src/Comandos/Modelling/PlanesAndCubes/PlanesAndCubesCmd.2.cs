/*
 * Registers a Rhino command that hands a new UserControlPlanesAndCubes instance to
 * CommandManager.RunCommand and turns its boolean outcome into a Rhino Result.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using System.Runtime.InteropServices;
using RGLocalization;
using System.Windows.Forms;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Modelling.PlanesAndCubes
{
    /// <summary>
    /// Rhino identifies the command by this Guid, so changing it registers a different command.
    /// </summary>
    [Guid("e6fdc931-7857-48dd-8e65-f0bcabd66b0f")]
    public class PlanesAndCubesCmd : Command
    {
        public override string EnglishName
        {
            get { return Common.comPlanesAndCubes; }
        }

        public override string LocalName
        {
            get { return Localize.comPlanesAndCubes; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A false return becomes Result.Failure and a true one becomes Result.Success.
            if (!CommandManager.RunCommand(new UserControlPlanesAndCubes(), EnglishName))
                return Result.Failure;
            return Result.Success;
        }
    }
}
