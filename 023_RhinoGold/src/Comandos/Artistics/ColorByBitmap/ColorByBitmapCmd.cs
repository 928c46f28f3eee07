/*
 * Registers a Rhino command that opens the UserControlColorByBitmap tool through
 * CommandManager.RunCommand. It reports Failure when that call returns false and Success
 * otherwise. The constructor records the instance in a static field so other code can reach it
 * through Instance.
 */
using Rhino;
using Rhino.Commands;
using System;
using Rhino.Input.Custom;
using Rhino.Input;
using Rhino.Geometry;
using System.Drawing.Imaging;
using Rhino.Geometry.Collections;
using Rhino.DocObjects;
using Rhino.Display;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Artistics.ColorByBitmap
{
    [System.Runtime.InteropServices.Guid("e3d34369-d6b0-4ff5-b2eb-46b0d94b5a65")]
    public class ColorByBitmapCmd : Rhino.Commands.Command
    {
        static ColorByBitmapCmd _instance;
        /// <summary>
        /// Rhino creates the command object, and each construction overwrites the static reference
        /// that Instance returns.
        /// </summary>
        public ColorByBitmapCmd()
        {
            _instance = this;
        }

        public static ColorByBitmapCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comColorByBitmap; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comColorByBitmap; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control object is created on every run, so no state carries over from earlier
            // runs.
            if (!CommandManager.RunCommand<UserControlColorByBitmap>(new UserControlColorByBitmap(), false))
            {
                return Rhino.Commands.Result.Failure;
            }
            
            return Rhino.Commands.Result.Success;
        }
    }
}
