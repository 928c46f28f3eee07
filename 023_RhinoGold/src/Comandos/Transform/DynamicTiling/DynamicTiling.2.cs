/*
 * Runs a Rhino command by handing a new DynamicTilingControl to the RhinoGold command manager and
 * turning that call's true or false outcome into a command result. The constructor stores the
 * instance for the static Instance property.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Display;
using Rhino;
using RhinoGold;
using RGLocalization;
using ExtensionMethods;
using RhinoGold.Comandos.Transform;

namespace RhinoGold.Comandos.Transform.DynamicTiling
{
	[System.Runtime.InteropServices.Guid("d477b0ae-f0d7-49d6-be73-3ce60b81da5e")]
	public class DynamicTiling : Command
	{
		/// <summary>
		/// Set by each constructor call, so Instance returns the last-built command and stays null
		/// until one exists.
		/// </summary>
		static DynamicTiling _instance;

		public DynamicTiling()
		{
			_instance = this;
		}

		///<summary>The only instance of the DynamicTiling command.</summary>
		public static DynamicTiling Instance
		{
			get { return _instance; }
		}

		public override string LocalName {
			get {
				return Localize.comDynamicTiling;
			}
		}

		public override string EnglishName {
			get {
				return Common.comDynamicTiling;
			}
		}

		protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
		{
		    // A fresh control is built on every run, and false from the manager yields Failure.
		    if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<DynamicTilingControl>(new DynamicTilingControl(), EnglishName))
			    return Result.Failure;
            
            return Result.Success;

        }
	}
}
