/*
 * Rhino command that opens the emboss control panel and puts the raster-to-vector panel into it,
 * as long as the session manager allows the plug-in to be used.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AccountManager;
using Localization = LocalizationGlobal.Localization;
using RhinoEmboss.UI.Controls;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Resources;
using Triangulation;

namespace RhinoEmboss.Commands.Raster2Vector
{
    [Guid("f79446ff-a490-4909-b47f-c8620f3360d1")]
    [IxvanorCommandOptions(ClayType.RhinoEmboss, Keys.None, Keys.None)]
    public class RhinoEmbossRaster2Vector : Command
    {
        static RhinoEmbossRaster2Vector theCommand;

        public RhinoEmbossRaster2Vector()
        {
            // Rhino creates the command instance, and storing it here lets TheCommand return it.
            theCommand = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static RhinoEmbossRaster2Vector TheCommand
        {
            get
            {
                return theCommand;
            }
        }

        public override string EnglishName
        {
            get
            {
                return Localization.Common._ClayEmbossRasterToVector;
            }
        }

        public override string LocalName
        {
            get
            {
                return Localization.Localize._ClayEmbossRasterToVector;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The command fails without opening anything if there is no session manager or it
            // refuses usage.
            if (SessionState.Instance.Manager == null
                || !SessionState.Instance.Manager.PlugInAllowsUsage())
                return Result.Failure;
            SessionState.OpenControlPanel();

            RhinoEmboss.UI.Controls.RhinoEmbossControl theControl = RhinoEmboss.UI.Controls.RhinoEmbossControl.GetCurrentControl();
            if (theControl == null)
                return Result.Failure;
            RhinoEmboss.UI.Controls.RhinoEmbossUserControl userControl = null;
            // The cast expects the panel's first child to be a RhinoEmbossUserControl and throws
            // for any other type.
            if (theControl.Controls.Count > 0)
                userControl = (RhinoEmboss.UI.Controls.RhinoEmbossUserControl)theControl.Controls[0];

            // A different panel is shut down and replaced; if the raster-to-vector panel is
            // already showing, nothing changes and the command returns Failure.
            if (userControl == null || userControl.GetType() != typeof(RasterToVectorUserControl))
            {
                if (userControl != null)
                    userControl.KillControl(true);
                theControl.Controls.Add(new RasterToVectorUserControl());

                return Result.Success;
            }
            else
                return Result.Failure;
        }
    }
}
