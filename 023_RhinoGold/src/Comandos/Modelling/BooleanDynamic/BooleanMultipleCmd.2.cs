/*
 * Opens the multiple dynamic boolean tool by passing a new UserControlBooleanMultiple to
 * CommandManager.RunCommand under the command's English name. It returns Cancel when that call
 * returns false and Success otherwise.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using RhinoGold;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Modelling.BooleanDynamic
{
    [System.Runtime.InteropServices.Guid("548b0fa7-c1f5-4e98-acfe-61330fe191df")]
    public class BooleanMultipleCmd : Command
    {
        /// <summary>
        /// The only instance of the BooleanMultipleCmd command.
        /// </summary>
        public BooleanMultipleCmd()
        {
            TheCommand = this;
        }

      /// <summary>
      /// Set only by the constructor, so it holds the most recently constructed instance.
      /// </summary>
      public static BooleanMultipleCmd TheCommand { get; private set; }

		public override string EnglishName => RGLocalization.Common.comBooleanDynamic;

		public override string LocalName => RGLocalization.Localize.comBooleanDynamic;

	    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
	    {
			if (!CommandManager.RunCommand(new UserControlBooleanMultiple(), EnglishName))
				return Result.Cancel;

		    return Result.Success;
	    }
    }
}
