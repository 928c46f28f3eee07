/*
 * Defines the patterned ring command. Each run builds a new UserControlPatternedRing and passes
 * it, with the command's English name, to the RhinoGold command manager. The manager's true or
 * false reply becomes Success or Failure.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;

namespace RhinoGold.Comandos.Jewellery.PatternedRing
{
    [System.Runtime.InteropServices.Guid("6bd6edfd-16e4-4b06-bd44-313c8d2a6d8e")]
    public class PatternedRingCmd : Command
    {
        private static PatternedRingCmd _instance;
        public PatternedRingCmd()
        {
            // Each construction overwrites the shared static, so Instance returns the latest
            // object and is null until one is built.
            _instance = this;
        }
        public static PatternedRingCmd Instance
        {
            get
            {
                return _instance;
            }
        }
        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comPatternedRing;
            }
        }
        public override String LocalName
        {
            get
            {
                return RGLocalization.Localize.comPatternedRing;
            }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new control is made on every run rather than reused, and the English name is
            // passed instead of LocalName.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlPatternedRing>(new UserControlPatternedRing(), EnglishName))
            {
                return Result.Failure;
            }
            else
            {
                return Result.Success;
            }
        }
    }
}
