/*
 * Registers a Rhino command with a fixed Guid; running it hands a new UserControlScaleByDimension
 * to the RhinoGold command manager under the command's EnglishName.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.EvroTra;
using System;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Transform.ScaleByDimension
{
	[Guid("6a04d2b1-3895-4bd7-8dfe-fa696505c2c7")]
	public class ScaleBySizeCmd : Command
	{
        public ScaleBySizeCmd ()
		{

		}

        public override string EnglishName
        {
            get { return RGLocalization.Common.comScaleByDimension; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comScaleByDimension; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A false return from the command manager becomes Result.Failure and true becomes
            // Result.Success; doc and mode are not used.
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlScaleByDimension(), EnglishName))
            {
                return Result.Failure;
            }
            return Result.Success;
        }
    }
}
