using System;
using EvroTra.Geometry.EternityRing.Parameters;

namespace EvroTra.UI.Geometry.Profile
{
    /// <summary>A profile changed by one of its gumballs (Sender) or selected: the new parameters and the change from the previous ones.</summary>
    public class ProfileUIEventArgs : EventArgs
    {
        public ProfileUIEventArgs(Sender sender, ProfileParameters parameters, ProfileParameters increment)
        {
            Sender = sender;
            ProfileParameters = parameters;
            IncrementalProfileParameters = increment;
        }

        public Sender Sender { get; private set; }
        public ProfileParameters ProfileParameters { get; private set; }
        public ProfileParameters IncrementalProfileParameters { get; private set; }
    }
}
