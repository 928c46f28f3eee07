/*
 * EventArgs subclass that hands one ProfileParametersNew object to event handlers; it has the same
 * shape as the change event data.
 */
using EvroTra.Objects.DynamicProfile;
using System;

namespace RhinoGold.Comandos.Jewellery.RingWizard
{
    public class RingWizardProfileSelectorSelectedEventArgs : EventArgs
    {
        public RingWizardProfileSelectorSelectedEventArgs(ProfileParametersNew param)
        {
            this.Parameters = param;
        }

        /// <summary>
        /// Set only in the constructor and read-only afterwards; no null check is made on the
        /// argument.
        /// </summary>
        public ProfileParametersNew Parameters { get; private set; }
    }
}
