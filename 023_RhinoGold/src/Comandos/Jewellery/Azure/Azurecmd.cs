/*
 * Defines a Rhino command that, when run, passes a fresh AzureControl to CommandManager.RunCommand
 * and reports that call's boolean outcome to Rhino.
 */
using System;
using Rhino;
using Rhino.Commands;

using RhinoGold.RhinoGoldSystem.Content;

namespace RhinoGold.Comandos.Jewellery.Azure
{
    [System.Runtime.InteropServices.Guid("e524ea5e-ac4a-416a-825b-bf8bfe5289b2")]
    
    [CommandTrackingInfo(HasUI = true)]
    public class Azurecmd : Rhino.Commands.Command
    {
        private static Azurecmd _instance;

        public Azurecmd()
        {
            // Each construction overwrites the shared field, so Instance returns the most recently
            // created command, or null before any exists.
            _instance = this;
        }

        public static Azurecmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comAzure;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comAzure;
            }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A true result becomes Success and false becomes Failure, with a new control built on
            // every run.
            return (RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<AzureControl>(new Comandos.Jewellery.Azure.AzureControl(), false)) ? Rhino.Commands.Result.Success : Rhino.Commands.Result.Failure;
        }
    }
}
