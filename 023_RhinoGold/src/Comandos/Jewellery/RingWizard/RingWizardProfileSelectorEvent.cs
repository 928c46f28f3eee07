/*
 * Two EventArgs types, each holding the one ProfileParametersNew value passed to its constructor,
 * let handlers tell a profile change apart from a profile selection by the event type.
 */
using System;
using EvroTra.Objects.DynamicProfile;

namespace RhinoGold.Comandos.Jewellery.RingWizard
{
    public class RingWizardProfileSelectorChangeEventArgs : EventArgs
    {
        public RingWizardProfileSelectorChangeEventArgs(ProfileParametersNew param)
        {
            Parameters = param;
        }

        /// <summary>
        /// Only this class can assign it, so handlers can only read it.
        /// </summary>
        public ProfileParametersNew Parameters { get; private set; }
    }

    public class RingWizardProfileSelectorSelectedEventArgs : EventArgs
    {
        public RingWizardProfileSelectorSelectedEventArgs(ProfileParametersNew param)
        {
            Parameters = param;
        }

        public ProfileParametersNew Parameters { get; private set; }
    }
}
