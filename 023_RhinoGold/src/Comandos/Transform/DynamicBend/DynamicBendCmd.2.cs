/*
 * Registers a Rhino command that opens the dynamic bend user control through CommandManager. It
 * reports Success when that call returns true and Cancel otherwise. The constructor also stores
 * the instance in a static field so other code can reach it.
 */
using RhinoGold.Comandos.Transform.DynamicBend;
using RhinoGold.RhinoGoldSystem.Content;
using System;

namespace RhinoGold.Comandos.Transform.DynamicBend
{
    [System.Runtime.InteropServices.Guid("3039e350-bd4f-4aaf-932a-bce118b26b7c")]
    public class DynamicBendCmd : Rhino.Commands.Command
    {
        /// <summary>
        /// Holds the most recently constructed instance, and stays null until the constructor has
        /// run once.
        /// </summary>
        static DynamicBendCmd _instance;
        public DynamicBendCmd()
        {
            _instance = this;
        }

        public static DynamicBendCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comDynamicBend; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comDynamicBend; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {            
            // A false result from the control run becomes Cancel.
            bool value = CommandManager.RunCommand<UserControlDynamicBend>(new UserControlDynamicBend(), this.EnglishName);
            if (!value)
                return Rhino.Commands.Result.Cancel;

            return Rhino.Commands.Result.Success;
        }
    }
}
