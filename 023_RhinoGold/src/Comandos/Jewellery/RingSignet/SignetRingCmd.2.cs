/*
 * Registers a Rhino command that builds a UserControlSignetRing panel and hands it to the
 * RhinoGold command manager under the command's English name, mapping the manager's boolean reply
 * onto the command result.
 */
using System;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using RhinoGold.Comandos.Jewellery.Signet_Ring;

namespace RhinoGold.Comandos.Jewellery.RingSignet
{
    /// <summary>
    /// The Signet Ring C# command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("43401f4a-4cf4-4d6c-b6ed-b370157bf3bb")]
    public class SignetRingCmd : Command
    {
        static SignetRingCmd m_instance;

        public SignetRingCmd()
        {
            // Storing this in the static field lets Instance reach the command; a later
            // construction replaces the stored reference.
            m_instance = this;
        }

        /// <summary>
        /// Gets the single instance of the SignetRingCmd command.
        /// </summary>
        public static SignetRingCmd Instance
        {
            get { return m_instance; }
        }

        public override string EnglishName
        {
            // The English name is also the name passed to the command manager in RunCommand.
            get { return RGLocalization.Common.comSignetRing; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comSignetRing; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var userControl = new UserControlSignetRing();

            // Only two outcomes reach Rhino: Cancel when the manager returns false, and Success
            // otherwise.
            if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(userControl, EnglishName)) return Result.Cancel;
            else return Result.Success;
        }

    }
}
