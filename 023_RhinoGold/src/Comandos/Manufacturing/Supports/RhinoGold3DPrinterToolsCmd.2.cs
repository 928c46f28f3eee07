/*
 * Opens the 3D-printer supports interface by passing a new UserControlMainSupport and the
 * command's English name to CommandManager.RunCommand. It reports Failure when that call returns
 * false and Success otherwise.
 */
using System;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;
using System.Windows.Forms;
using RhinoGold.Dialogos;
using RhinoGold.RhinoGoldSystem.Content;


#pragma warning disable 1591

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    [System.Runtime.InteropServices.Guid("eae40f83-3473-42eb-8528-daba5497fd39")]
    public class RhinoGold3DPrinterToolsCmd : Rhino.Commands.Command
    {

        public RhinoGold3DPrinterToolsCmd()
        {
        }

        /// <summary>
        /// This name is also passed along with the control when the command runs.
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.com3dPrinterSupports; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.com3dPrinterSupports; }
        }





        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A new control instance is created on each run of the command.
            if (!CommandManager.RunCommand<UserControlMainSupport>(new UserControlMainSupport(), EnglishName))
                return Rhino.Commands.Result.Failure;

            return Rhino.Commands.Result.Success;

        }

    }
}
