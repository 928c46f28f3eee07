using EvroTra.Geometry;
using EvroTra.Materials;

namespace EvroTra.Presets
{
    /// <summary>
    /// What an engagement preset is built with: the gem cut and size chosen for the central gem (both null to keep the
    /// preset's own), the ring radius and the metal and gem materials.
    /// </summary>
    public class EngagementBuildParameters
    {
        public EngagementBuildParameters(GemTemplate gemTemplate, GemSize gemSize, double shankRadius, RhinoGoldMaterial metalMaterial, RhinoGoldMaterial gemMaterial)
        {
            GemTemplate = gemTemplate;
            GemSize = gemSize;
            ShankRadius = shankRadius;
            MetalMaterial = metalMaterial;
            GemMaterial = gemMaterial;
        }

        public GemTemplate GemTemplate { get; set; }
        public GemSize GemSize { get; set; }
        public double ShankRadius { get; set; }
        public RhinoGoldMaterial MetalMaterial { get; set; }
        public RhinoGoldMaterial GemMaterial { get; set; }
    }
}
