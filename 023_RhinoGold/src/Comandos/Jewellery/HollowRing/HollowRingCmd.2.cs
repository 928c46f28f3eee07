/*
 * Defines a Rhino command that opens the hollow ring user control through the shared RhinoGold
 * command manager. It reports success only when the manager reports that the control ran.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold;
using Rhino.DocObjects;
using DevComponents.DotNetBar;

namespace RhinoGold.Comandos.Jewellery.HollowRing
{
    [System.Runtime.InteropServices.Guid("45e9ec28-833e-47e8-b34d-46be0379ec67")]
    public class HollowRingCmd : Command
    {
        static HollowRingCmd _instance;
        /// <summary>
        /// Every construction overwrites the static field, so Instance returns the most recently
        /// created command, or null before any is created.
        /// </summary>
        public HollowRingCmd()
        {
            _instance = this;
        }

        public static HollowRingCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comHollowRing; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comHollowRing; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A fresh control is built on each run, and a false return from the manager becomes
            // Result.Failure.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<UserControlHollowRing>(new UserControlHollowRing(), this.EnglishName))
            {
                return Result.Failure;
            }

            return Result.Success;
        }
    }
}
