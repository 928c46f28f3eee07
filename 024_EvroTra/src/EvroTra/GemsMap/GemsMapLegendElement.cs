using System.Drawing;

namespace EvroTra.GemsMap
{
    /// <summary>One line of a gems map's legend: a gem size (X, mm) and the colour its gems are drawn in.</summary>
    public class GemsMapLegendElement
    {
        public double X { get; set; }
        public Color Color { get; set; }
    }
}
