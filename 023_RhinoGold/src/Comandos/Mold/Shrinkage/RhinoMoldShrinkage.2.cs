/*
 * Defines the mold shrinkage command, which hands a new MoldShrinkageUserControl and its English
 * name to the plug-in's command manager. A false return from the manager becomes Failure, and any
 * other result becomes Success. The constructor stores each new instance in a static field, which
 * Instance exposes.
 */
namespace RhinoGold.Comandos.Mold.Shrinkage
{
    using System;
    using System.Runtime.InteropServices;
    using Rhino;
    using Rhino.Commands;
    using RhinoGold;

    [Guid("c1973620-4440-4ac2-a57f-aa3628ede86e")]
    public class RhinoMoldShrinkage : Command
    {
        private static RhinoMoldShrinkage _instance;
        public RhinoMoldShrinkage()
        {
            _instance = this;
        }

        public static RhinoMoldShrinkage Instance
        {
            get
            {
                return _instance;
            }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comMoldShrinkage;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comMoldShrinkage;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand(new MoldShrinkageUserControl(), this.EnglishName))
                return Rhino.Commands.Result.Failure;

            return Rhino.Commands.Result.Success;
        }
    }
}
