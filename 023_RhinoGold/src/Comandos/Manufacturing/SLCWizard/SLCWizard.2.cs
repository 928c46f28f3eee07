using System;
using DevComponents.DotNetBar;
using Rhino.DocObjects;
using RhinoGold;
using RhinoGold.Resources;
using RhinoGold.UI.Controls;
using RhinoGold.Views;
using ExtensionLibrary;
using IXVANOR;
using System.Runtime.InteropServices;
using Rhino.Commands;

namespace RhinoGold.Comandos.Manufacturing.SLCWizard
{
    [System.Runtime.InteropServices.Guid("FED7C718-5B3E-436B-B7D8-E32F5DA9D40D")]
    public class SLCWizard : Command
    {
        static SLCWizard command;

        public SLCWizard()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            command = this;
        }

        /// <summary>
        /// Returns null until Rhino has constructed the command.
        /// </summary>
        public static SLCWizard Instance
        {
            get { return command; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comSLCWizard; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comSLCWizard; }
        }

        /// <summary>
        /// Returns failure only when the command manager refuses to start the wizard control;
        /// otherwise success, before the wizard itself has finished.
        /// </summary>
        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            //Load User Control SLC Wizard as a Rhino Command
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(new UserControlSlcWizard(), EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
