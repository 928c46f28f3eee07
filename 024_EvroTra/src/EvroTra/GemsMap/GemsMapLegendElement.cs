using System.Drawing;

namespace EvroTra.GemsMap
{
    /// <summary>One line of a gems map's legend: a gem size (X, mm) and the colour its gems are drawn in.</summary>
    public class GemsMapLegendElement
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        /// <summary>How many gems of the map have this size.</summary>
        public int Count { get; set; }
        /// <summary>The gems' template name.</summary>
        public string Type { get; set; }
        public Color Color { get; set; }
    }
}
