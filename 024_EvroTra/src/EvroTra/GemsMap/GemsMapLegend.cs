using System.Collections.Generic;

namespace EvroTra.GemsMap
{
    /// <summary>The legend of a gems map: one element per gem size, from the smallest.</summary>
    public class GemsMapLegend
    {
        public List<GemsMapLegendElement> Elements { get; } = new List<GemsMapLegendElement>();
    }
}
