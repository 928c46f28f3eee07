using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using EvroTra.Objects.DynamicProfile;

namespace EvroTra.Geometry
{
    /// <summary>A ring of the ring wizard: the plane (the finger axis is its normal), the finger radius, the comfort and the band's profiles, by cross-section position (0 to 35, every 10 degrees).</summary>
    public class RingWizardParameters
    {
        public RingWizardParameters(Plane plane, double radius, double comfort, Dictionary<int, ProfileParametersNew> profiles)
        {
            Plane = plane;
            Radius = radius;
            Comfort = comfort;
            Profiles = profiles ?? new Dictionary<int, ProfileParametersNew>();
        }

        public Plane Plane { get; set; }
        public double Radius { get; set; }
        public double Comfort { get; set; }
        public Dictionary<int, ProfileParametersNew> Profiles { get; set; }

        public RingWizardParameters Duplicate()
        {
            return new RingWizardParameters(Plane, Radius, Comfort, Profiles.ToDictionary(p => p.Key, p => p.Value?.Duplicate()));
        }
    }
}
