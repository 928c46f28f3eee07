using System.Collections.Generic;
using EvroTra.Objects.DynamicProfile;

namespace EvroTra.Presets
{
    /// <summary>What a ring wizard preset keeps: each profile of the band with whether it is enabled, and the comfort.</summary>
    public class RingPresetParameters
    {
        public List<KeyValuePair<ProfileParametersNew, bool>> ProfileParameters { get; set; } = new List<KeyValuePair<ProfileParametersNew, bool>>();
        public double Comfort { get; set; }
    }
}
