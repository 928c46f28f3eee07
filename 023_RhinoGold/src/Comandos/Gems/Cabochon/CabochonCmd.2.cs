/*
 * Registers a Rhino command that opens a new cabochon user control through CommandManager and
 * reports Failure when that call returns false.
 */
using Rhino.Commands;
using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Gems.Cabochon
{
    [System.Runtime.InteropServices.Guid("b9668a42-1961-430c-a643-7b86fe42ed18")]
    public class CabochonCmd : Command
    {


        public CabochonCmd()
        {
            // Records the most recently constructed command so other code can reach it through the
            // static Instance property.
            Instance = this;
        }

        /// <summary>
        /// Gets the only instance of the RhinoGold.Comandos.Gems.Cabochon.CabochonCmd command.
        /// </summary>
        public static CabochonCmd Instance { get; private set; }


        public override string LocalName => RGLocalization.Localize.comCabochon;
        public override string EnglishName { get => RGLocalization.Common.comCabochon; }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {


            // A fresh control is built on every run, and the English name is passed along with it.
            if (!CommandManager.RunCommand<CabochonUserControl>(new CabochonUserControl(), EnglishName))
                return Result.Failure;

            return Result.Success;
        }


    }
}
