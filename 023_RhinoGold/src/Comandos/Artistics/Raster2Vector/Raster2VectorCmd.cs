/*
 * Registers a Rhino command that opens the raster-to-vector user control through the RhinoGold
 * command manager and reports Success or Failure depending on whether that control was opened.
 */
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using RhinoGold;


using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoGold.RhinoGoldSystem;

namespace RhinoGold.Comandos.Artistics.Raster2Vector
{
    [Guid("ac9bcf22-c901-419b-bd50-eb9a15bd2079"), CommandTrackingInfo]
    public class Raster2VectorCmd : Command
    {
        static Raster2VectorCmd _thisVector;
        /// <summary>
        /// Each construction overwrites the shared static field, so TheCommand returns the most
        /// recently created instance, or null before any is created.
        /// </summary>
        public Raster2VectorCmd()
        {
            _thisVector =this;
        }
        public static Raster2VectorCmd TheCommand
        {
            get { return _thisVector; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comRaster2Vector; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRaster2Vector; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh control is built on every run, so no panel state carries over between runs.
            UserControlRasterToVector userControl = new UserControlRasterToVector();

            bool opened = RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlRasterToVector>(userControl, false);

            // Success depends only on the value returned by the command manager.
            if (opened) return Result.Success;

            return Result.Failure;
        }
    }
}
