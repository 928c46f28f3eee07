/*
 * Registers a Rhino command whose run opens a new shell-curve user control through CommandManager
 * and turns its boolean outcome into a command result; a static field keeps the most recently
 * constructed instance.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Collections;

using System.Runtime.InteropServices;
using RhinoGold.RhinoGoldSystem.Content;


namespace RhinoGold.Comandos.Modelling.ShellCurve
{
    [Guid("e6a22f55-8f4d-45c6-b58e-993f6695562c")]
    [CommandTrackingInfo]
    public class CurveShellCmd : Command
    {

        //---------------------------------------------------
        // Atributos
        //---------------------------------------------------

        static CurveShellCmd _Instance = null;

        //---------------------------------------------------
        // Constructores
        //---------------------------------------------------

        public CurveShellCmd()
        {
            // Each construction overwrites the static field, so TheCommand gives the last instance
            // built, or null before any exists.
            _Instance = this;
        }

        //---------------------------------------------------
        // Propiedades
        //---------------------------------------------------		

        /// <summary>
        /// Command
        /// </summary>
        public static CurveShellCmd TheCommand
        {
            get { return _Instance; }
        }

		/// <summary>
		/// The command name comes from the shared localization resource, while LocalName uses the
		/// localized one.
		/// </summary>
		public override string EnglishName { get { return RGLocalization.Common.comShellCurve; } }
		public override string LocalName { get { return RGLocalization.Localize.comShellCurve; } }
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			// A fresh control is created on every run; doc and mode are not used, and a false
			// return from CommandManager becomes Result.Failure.
			return CommandManager.RunCommand(new UserControlCurveShell(), false) ? Result.Success : Result.Failure;
		}
    }
}
