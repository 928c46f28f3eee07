/*
 * Registers a Rhino command whose run passes a fresh UserControlDynamicTwist and the command's
 * English name to CommandManager.RunCommand, then turns that call's boolean result into a Rhino
 * Result.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

using RGLocalization;
using RhinoGold.Comandos.Transform.DynamicTwist;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Transform.DynamicTwist
{
    [System.Runtime.InteropServices.Guid("1ed4258e-43e4-426e-ad36-b218c1907c86")]
    public class DynamicTwistCmd : Command
    {
        static DynamicTwistCmd _instance;
        public DynamicTwistCmd()
        {
            // Each construction overwrites the shared static field, so Instance returns the most
            // recently constructed command, or null before any exists.
            _instance = this;

        }

        ///<summary>The only instance of the DynamicTwistCmd command.</summary>
        public static DynamicTwistCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comDynamicTwist; }
        }

        public override string LocalName
        {
            get { return Localize.comDynamicTwist; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A false return maps to Result.Failure; any true return counts as success.
            if(!CommandManager.RunCommand<UserControlDynamicTwist>(new UserControlDynamicTwist(), EnglishName))
            {
                return Result.Failure;
            }
            return Result.Success;
        }
    }
}
