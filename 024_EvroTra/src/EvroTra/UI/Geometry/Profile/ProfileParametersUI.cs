using Rhino.Geometry;
using EvroTra.Geometry.EternityRing.Parameters;

namespace EvroTra.UI.Geometry.Profile
{
    /// <summary>A profile and the plane it stands on in the viewport, as edited by a ProfileUI.</summary>
    public class ProfileParametersUI
    {
        public ProfileParametersUI(ProfileParameters parameters, Plane plane)
        {
            ProfileParameters = parameters;
            ProfilePlane = plane;
        }

        public ProfileParameters ProfileParameters { get; set; }
        public Plane ProfilePlane { get; set; }
    }
}
