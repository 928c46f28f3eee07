/*
 * Registers a Rhino command that opens the automatic pave panel: each run builds a new
 * AdvancedPaveUserControl and hands it to CommandManager.RunCommand, whose boolean result decides
 * the command's outcome.
 */
using System;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Runtime;
using RhinoGold;
using EvroTra.Geometry.Pave;
using System.Windows.Forms;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    [
    System.Runtime.InteropServices.Guid("f7c9600e-cfab-4ff6-8772-c4ec195e04dd"),
    CommandTrackingInfo(HasUI = true)]
    public class AdvancedPaveCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the most recently constructed command object; Instance returns it, and it stays
        /// null until the constructor has run.
        /// </summary>
        static AdvancedPaveCmd instance;
        public AdvancedPaveCmd()
        {
            instance = this;
        }
        public static AdvancedPaveCmd Instance
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comPaveAutomatic; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comPaveAutomatic;
            }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            AdvancedPaveUserControl content = new AdvancedPaveUserControl();

            // True maps to Result.Success and false to Result.Failure; no other Result value is
            // returned.
            if (CommandManager.RunCommand<AdvancedPaveUserControl>(content, false))
            {
                return Rhino.Commands.Result.Success;
            }
            else
                return Rhino.Commands.Result.Failure;
        }
    }
}
