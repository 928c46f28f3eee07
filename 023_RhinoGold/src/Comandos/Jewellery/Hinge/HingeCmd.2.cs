/*
 * Defines a Rhino command that passes a new UserControlHinge and the command's English name to
 * CommandManager.RunCommand, then turns the boolean it returns into a Rhino command result.
 */
using RhinoGold.RhinoGoldSystem.Content;
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;

namespace RhinoGold.Comandos.Jewellery.Hinge
{
    [System.Runtime.InteropServices.Guid("2c06bb3b-6648-4b3d-b470-3786ddfd7cba")]
    public class HingeCmd : Command
    {
        #region Constructors, ConfigurationSettings & Props

        static HingeCmd _instance;

        public HingeCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // built command, or null before any is built.
            _instance = this;
        }

        public static HingeCmd Instance
        {
            get { return _instance; }
        }

        

        
        public override string EnglishName
        {
            get { return RGLocalization.Common.comHinge; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comHinge; }
        }

        #endregion

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            // A false return maps to Failure; true maps to Success.
            if (!CommandManager.RunCommand(new UserControlHinge(), EnglishName))
                return Rhino.Commands.Result.Failure;

            return Rhino.Commands.Result.Success;

        }

    }

}
