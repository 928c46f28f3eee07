/*
 * Defines a Rhino command that, on each run, hands a new raster-to-vector user control to the
 * RhinoGold command manager and reports failure when the manager returns false.
 */
#region Usings
using DevComponents.DotNetBar;
using System;
using RhinoGold.Helpers;
using Rhino;
using Rhino.Commands;
using RhinoGold;
using EvroTra;
using System.Windows.Forms;
#endregion Usings

namespace RhinoGold.Comandos.Artistics.Raster2Vector
{
    [System.Runtime.InteropServices.Guid("ac9bcf22-c901-419b-bd50-eb9a15bd2079")]
    public class Raster2VectorCmd : Command
    {
        /// <summary>
        /// Set by the constructor, so TheCommand returns null until an instance exists.
        /// </summary>
        private static Raster2VectorCmd _Raster2VectorCmdRST9965;

        public Raster2VectorCmd()
        {
            _Raster2VectorCmdRST9965 = this;
        }

        ///<summary>The only instance of the Raster2VectorCmd command.</summary>
        public static Raster2VectorCmd TheCommand
        {
            get { return _Raster2VectorCmdRST9965; }
        }

        public override string EnglishName
        {
            // This name is also passed to the command manager in RunCommand.
            get { return RGLocalization.Common.comRaster2Vector; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRaster2Vector; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh control is created on every run.
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlRasterToVector>(new UserControlRasterToVector(), this.EnglishName))
            {
                return Result.Failure;
            }

            return Result.Success;           
        }
    }
}
