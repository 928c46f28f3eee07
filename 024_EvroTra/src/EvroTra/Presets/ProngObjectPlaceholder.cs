using System.Collections.Generic;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Objects.DynamicProfile;

namespace EvroTra.Presets
{
    /// <summary>
    /// The model of a text ring: its band, built round the finger circle (radius plus comfort) on world XY from the lateral
    /// profile (at the sides) and the bottom profile (at the bottom), is the preview the panel shows and commits.
    /// </summary>
    public class ProngObjectPlaceholder
    {
        public TextRingParameters Parameters { get; set; }
        public Brep PreviewBrep { get; private set; }

        public RebuildResult UpdatePreview()
        {
            PreviewBrep = null;
            if (Parameters == null || Parameters.RingRadius <= 0) return RebuildResult.Failed;
            var profiles = new Dictionary<int, ProfileParametersNew>();
            // Positions of the wizard's rail: 0 where it starts (the side), 9 and 27 the top and bottom, 18 the other side.
            if (Parameters.ProfileLateral != null)
            {
                profiles[0] = Parameters.ProfileLateral;
                profiles[18] = Parameters.ProfileLateral;
            }
            if (Parameters.ProfileBottom != null)
            {
                profiles[9] = Parameters.ProfileBottom;
                profiles[27] = Parameters.ProfileBottom;
            }
            PreviewBrep = RingWizard.CreateRing(new RingWizardParameters(Plane.WorldXY, Parameters.RingRadius, Parameters.Comfort, profiles));
            return PreviewBrep != null ? RebuildResult.Success : RebuildResult.Failed;
        }

        /// <summary>The profiles shape the whole band, so a profile change rebuilds it.</summary>
        public RebuildResult UpdateProfiles()
        {
            return UpdatePreview();
        }
    }
}
