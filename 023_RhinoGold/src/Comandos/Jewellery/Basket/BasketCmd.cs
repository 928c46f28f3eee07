/*
 * Defines the Rhino command that opens the basket user control and reports its outcome. RunCommand
 * hands a new BasketUserControl to CommandManager.RunCommand and turns its boolean result into a
 * Rhino Result. Both command names come from the localization resources.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    [System.Runtime.InteropServices.Guid("cf9a0584-5dcf-4abe-a093-7abdb3c139b4")]
    [RhinoGold.RhinoGoldSystem.Content.CommandVersion(6)]
    [CommandTrackingInfo(HasUI = true)]
    public class BasketCmd : Command
    {
        static BasketCmd _instance;

        public BasketCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // built command, or null before any is built.
            _instance = this;
        }

        ///<summary>The only instance of the BasketCmd.</summary>
        public static BasketCmd Instance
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
                return RGLocalization.Common.comBasket;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comBasket;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A true return maps to Result.Success and false to Result.Failure, so the command
            // reports only these two outcomes.
            return CommandManager.RunCommand(new BasketUserControl(), true) ? Result.Success : Result.Failure;
        }
    }
}
