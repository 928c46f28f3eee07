/*
 * Registers a Rhino command that creates a UserControlRingByObjects panel and passes it, with the
 * command's English name, to the RhinoGold command manager. The manager's boolean reply becomes
 * the command result.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;

namespace RhinoGold.Comandos.Jewellery.RingByObject
{
    /// <summary>
    /// The Ring By Objects C# command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0de3a0db-d090-4478-a946-e41d9e6ffd5e")]
    public class RingByObjectsCmd : Command
    {
        static RingByObjectsCmd m_instance;

        public RingByObjectsCmd()
        {
            // Each construction overwrites the static field, so Instance returns the most recently
            // created object, or null before any has been built.
            m_instance = this;
        }

        /// <summary>
        /// Gets the single instance of the RingByObjectsCmd command.
        /// </summary>
        public static RingByObjectsCmd Instance
        {
            get { return m_instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comRingByObjects; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comRingByObjects; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var userControl = new UserControlRingByObjects();

            // A false reply from the manager yields Cancel and true yields Success, so this
            // command never returns Failure.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(userControl, EnglishName)) return Result.Cancel;
            else return Result.Success;
        }

    }
}
