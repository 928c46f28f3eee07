/*
 * Defines a Rhino command that passes a new UserControlPendantByCurves and the command's English
 * name to CommandManager.RunCommand, then reports Success or Failure from the boolean it returns.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using System;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.PendantByCurves
{
    [System.Runtime.InteropServices.Guid("a8d89189-75d0-40de-b2da-4186714c8740")]
    public class PendantByCurvesCmd : Command
    {
        private static PendantByCurvesCmd _instance;
        public PendantByCurvesCmd()
        {
            // Instance reads this shared static, so it holds the latest constructed command and
            // stays null until one exists.
            _instance = this;
        }
        public static PendantByCurvesCmd Instance
        {
            get { return _instance; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comPendantByCurves; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comPendantByCurves; }
        }




        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Only Success or Failure comes back from here; Cancel is never returned.
            if (!CommandManager.RunCommand(new UserControlPendantByCurves(), EnglishName))
                return Rhino.Commands.Result.Failure;

            return Rhino.Commands.Result.Success;
        }
    }
}
