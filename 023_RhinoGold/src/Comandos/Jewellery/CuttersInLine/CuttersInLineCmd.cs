/*
 * Registers the cutters-in-line command. Running it passes a new UserControlCuttersInLine to the
 * RhinoGold command manager and returns Failure when that call reports false, otherwise Success.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.UI;
using Rhino.Commands;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    [System.Runtime.InteropServices.Guid("4e8b2aaf-5866-4ed5-b5b0-fda8eb4bc8fe")]
    public class CuttersInLineCmd : Command
    {
        #region Singleton

        private static CuttersInLineCmd _Instance;

        /// <summary>
        /// Each construction overwrites _Instance, so Instance returns the most recently created
        /// command object.
        /// </summary>
        public CuttersInLineCmd()
        {
            _Instance = this;
        }

        public static CuttersInLineCmd Instance
        {
            get { return _Instance; }
        }

        #endregion

        #region Overrides of Command

        public override string EnglishName
        {
            get { return RGLocalization.Common.comCuttersInLine; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comCuttersInLine; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {            
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlCuttersInLine>(
              new UserControlCuttersInLine(), false))
            {
                return Result.Failure;
            }
            return Result.Success;
        }

        #endregion
    }
}
