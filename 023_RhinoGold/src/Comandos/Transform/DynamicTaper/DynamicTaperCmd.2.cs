/*
 * Registers a Rhino command that opens the DynamicTaperDlg dialog through CommandManager. It
 * returns Success when that call reports true and Cancel otherwise. The constructor keeps a static
 * reference to itself, which the Instance property exposes. The English and local names come from
 * the localization tables.
 */
using RhinoGold.Comandos.Transform.DynamicTaper;
using RhinoGold.RhinoGoldSystem.Content;
using System;

namespace RhinoGold.Comandos.Transform.DynamicTaper
{
    [System.Runtime.InteropServices.Guid("88462340-dea9-491d-8004-4c7dfe29b45f")]
    public class DynamicTaperCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Stays null until the constructor runs, and afterwards points to the latest instance.
        /// </summary>
        static DynamicTaperCmd _instance;
        public DynamicTaperCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the DynamicTaperCmd command.</summary>
        public static DynamicTaperCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comDynamicTaper; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comDynamicTaper; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A fresh dialog is created on every run, and a false result is reported to Rhino as
            // Cancel.
            bool value = CommandManager.RunCommand<DynamicTaperDlg>(new DynamicTaperDlg(), this.EnglishName);
            if (!value)
                return Rhino.Commands.Result.Cancel;

            return Rhino.Commands.Result.Success;
        }
    }
}
