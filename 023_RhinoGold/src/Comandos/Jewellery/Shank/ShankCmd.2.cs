/*
 * Defines a Rhino command that opens a new ShankUserControl panel through the RhinoGold command
 * manager and reports failure when the manager returns false.
 */
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;

namespace RhinoGold.Comandos.Jewellery.Shank
{
    [Guid("9b5a5fed-5c85-4358-8e87-048217285c16")]
    public class ShankCmd : Command
    {
        private static ShankCmd _instance;
        
        public ShankCmd()
        {
            // Each construction overwrites the static field, so Instance returns the last ShankCmd
            // created, or null before any is created.
            _instance = this;
        }

        ///<summary>The only instance of the ShankCmd command.</summary>
        public static ShankCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comShank; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comShank; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh panel is created on every run and handed over under the English name.
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand<ShankUserControl>(new ShankUserControl(), this.EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
