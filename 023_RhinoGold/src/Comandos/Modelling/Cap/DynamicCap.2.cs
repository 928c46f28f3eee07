/*
 * Registers a Rhino command that, when run, passes a new UserControlDynamicCap panel and the
 * command's English name to CommandManager.RunCommand, returning Failure if that call returns
 * false and Success otherwise.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.Windows;
using RhinoGold.RhinoGoldSystem.Content;
using System;

namespace RhinoGold.Comandos.Modelling.Cap
{
    [System.Runtime.InteropServices.Guid("fbe3a496-0565-4c61-887c-29930b2e341f")]
    public class DynamicCap : Command
    {
        private static DynamicCap _instance;
        public DynamicCap()
        {
            // Each construction overwrites the static reference, so Instance returns the most
            // recently created object.
            _instance = this;
        }

        ///<summary>The only instance of the DynamicCap command.</summary>
        public static DynamicCap Instance
        {
            get { return _instance; }
        }


        public override string EnglishName
        {
            get { return RGLocalization.Common.comDynamicCap; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comDynamicCap; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!CommandManager.RunCommand(new UserControlDynamicCap(), this.EnglishName))
                return Rhino.Commands.Result.Failure;
            return Result.Success;
        }
    }
}
