/*
 * Registers a Rhino command that hands a new AzureControl to the RhinoGold command manager under
 * its English name, and turns that call's outcome into the command result.
 */
using System;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Display;
using Rhino.Render;
using RhinoGold;

// ReSharper disable once CheckNamespace
namespace RhinoGold.Comandos.Jewellery.Azure
{
    [System.Runtime.InteropServices.Guid("e524ea5e-ac4a-416a-825b-bf8bfe5289b2")]
    public class Azurecmd : Command
    {
        private static Azurecmd _instance;

        public Azurecmd()
        {
            // Each construction overwrites the shared field, so Instance gives the most recently
            // built command, or null before any exists.
            _instance = this;
        }

        public static Azurecmd Instance => _instance;

        public override string EnglishName => RGLocalization.Common.comAzure;
        public override string LocalName => RGLocalization.Localize.comAzure;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A false return from the manager becomes Result.Failure.
            if (!RhinoGoldSystem.Content.CommandManager.RunCommand(new AzureControl(), EnglishName))
                return Result.Failure;

            return Result.Success;
        }
    }
}
