using System;
using EvroTra.Objects.DynamicProfile;

namespace EvroTra.Geometry
{
    /// <summary>Which profile of a dynamic profile an event is about.</summary>
    public class DynamicProfileEventArgs : EventArgs
    {
        public DynamicProfileEventArgs(Profile profile)
        {
            Profile = profile;
        }

        public Profile Profile { get; private set; }
    }
}
