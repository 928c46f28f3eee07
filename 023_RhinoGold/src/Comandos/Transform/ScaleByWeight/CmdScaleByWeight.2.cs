/*
 * Registers a Rhino command that hands a new UserControlScaleByWeight to CommandManager.RunCommand
 * under its English name and reports Failure or Success from that call's result.
 */
using RGLocalization;
using RhinoGold.RhinoGoldSystem.Content;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Transform.ScaleByWeight
{
    [Guid("b6d37302-ea55-4945-a726-de3feff68b4a")]
    public class CmdScaleByWeight : Rhino.Commands.Command
    {
        #region Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public CmdScaleByWeight()
        {
        }

        /// <summary>
        /// Rhino's language-independent name comes from Common, while LocalName reads Localize.
        /// </summary>
        public override string EnglishName
        {
            get { return Common.comScaleByWeight; }
        }

        public override string LocalName
        {
            get { return Localize.comScaleByWeight; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Each run builds a fresh control, so no control state carries between runs; only a
            // false return gives Failure.
            if (!CommandManager.RunCommand<UserControlScaleByWeight>(new UserControlScaleByWeight(), EnglishName))
                return Rhino.Commands.Result.Failure;

            return Rhino.Commands.Result.Success;
        }
        #endregion
    }
}
