/*
 * Opens the STL wizard. RunCommand hands a new UserControlSTLWizard and the command's English name
 * to the shared CommandManager.RunCommand, and reports Failure when that call returns false.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.UI.Common;

namespace RhinoGold.Comandos.Manufacturing.STLWizard
{
    [System.Runtime.InteropServices.Guid("60b35e26-acfc-492e-8d66-fb7bb393c905")]
    public class StlWizardCommand : Rhino.Commands.Command
    {
        /// <summary>
        /// Each construction overwrites this field, so Instance returns the most recently created
        /// command object.
        /// </summary>
        static StlWizardCommand _instance;
        public StlWizardCommand()
        {
            _instance = this;
        }

        ///<summary>Gets the only instance of the StlWizardCommand command.</summary>
        public static StlWizardCommand Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comSTLWizard; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comSTLWizard;
            }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A new wizard control is built on every run rather than reused from an earlier one.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlSTLWizard>(new UserControlSTLWizard(), EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
