/*
 * EventArgs subclass that hands one ProfileParametersNew object to event handlers; the object is
 * set once, when the event data is created.
 */
using EvroTra.Objects.DynamicProfile;
using System;

namespace RhinoGold.Comandos.Jewellery.RingWizard
{
    public class RingWizardProfileSelectorChangeEventArgs : EventArgs
    {
        public RingWizardProfileSelectorChangeEventArgs(ProfileParametersNew param)
        {
            this.Parameters = param;
        }

        /// <summary>
        /// Only the constructor assigns this, so handlers can read it but not replace it; a null
        /// argument is stored as passed.
        /// </summary>
        public ProfileParametersNew Parameters { get; private set; }
    }
}
