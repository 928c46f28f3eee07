using System;
using System.Linq;
using System.Text.RegularExpressions;
using Belronix.Web.API.v2.Models.Cam;
using EvroTra.Materials;

namespace IxsaRex
{
    /// <summary>
    /// Maps a metal of the material library (by its IXVANOR id) to the metal quality the manufacturing partner casts:
    /// the quality whose name's words (metal, karat, colour: Gold14KWhite is gold, 14, K, white) all appear in the
    /// material's name.
    /// </summary>
    public class RhinoGoldToBelronixMaterial
    {
        /// <summary>False when the material is unknown or the partner casts no matching quality.</summary>
        public bool ConvertToBelronixMaterial(string ixvanorId, out MetalQualityOption quality)
        {
            quality = default(MetalQualityOption);
            RhinoGoldMaterial material;
            if (string.IsNullOrEmpty(ixvanorId) || !EvroTra.Kernel.LibraryMaterial.FindByTDMID(ixvanorId, out material) || material.Name == null)
                return false;
            var name = material.Name.Replace(" ", string.Empty).ToLowerInvariant();
            foreach (MetalQualityOption option in Enum.GetValues(typeof(MetalQualityOption)))
            {
                var words = Regex.Matches(option.ToString(), "[A-Z][a-z]*|[0-9]+").Cast<Match>().Select(m => m.Value.ToLowerInvariant());
                if (words.All(name.Contains))
                {
                    quality = option;
                    return true;
                }
            }
            return false;
        }
    }
}
