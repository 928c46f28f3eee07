/*
 * Registers a Rhino command whose run hands a new ProngStudioCtrl, together with the English
 * command name, to CommandManager.RunCommand and turns that call's boolean outcome into Success or
 * Failure.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Jewellery.ProngStudio.Forms;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.Controls;

namespace RhinoGold.Comandos.Jewellery.ProngStudio
{
    [System.Runtime.InteropServices.Guid("cdd50316-b638-4554-aa27-6e3b2dd0f7e7")]
    public class CmdProngStudio : Command
    {
        #region Variables

        /// <summary>
        /// Holds the most recently constructed instance; it stays null until the constructor runs.
        /// </summary>
        static CmdProngStudio theCommand;

        #endregion

        public CmdProngStudio()
        {
            theCommand = this;
        }

        /// <summary>
        /// Gives static access to the instance stored by the constructor.
        /// </summary>
        public static CmdProngStudio TheCommand
        {
            get { return theCommand; }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comProngStudio;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comProngStudio;
            }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A false result from CommandManager.RunCommand maps to Result.Failure; any true
            // result counts as success.
            if (!CommandManager.RunCommand<ProngStudioCtrl>(new ProngStudioCtrl(), EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
