using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Parameters of a row of cutters along gems: one gem plane and gem width per cutter, the cutter's
    /// profile curve, and the cutter sizes (start and end width and height, length, move in Z, rotation).
    /// </summary>
    public class CuttersInLineParameters
    {
        /// <summary>The kinds of cutters the tool makes: on each gem, between gems (also by gem), or across the row.</summary>
        public enum TypeCutters
        {
            BY_GEM,
            BY_GEM_BETWEEN_GEM,
            GemObject,
            BetweenObjects,
            Transversal
        }

        public CuttersInLineParameters(IEnumerable<Plane> planeGems, IEnumerable<double> gemSizes, Curve curve)
        {
            PlaneGems = planeGems == null ? new List<Plane>() : planeGems.ToList();
            GemSizes = gemSizes == null ? new List<double>() : gemSizes.ToList();
            Curve = curve;
        }

        public List<Plane> PlaneGems { get; set; }

        public List<double> GemSizes { get; set; }

        public Curve Curve { get; set; }

        public double GemLenght { get; set; }

        public double GemMoveZ { get; set; }

        public double GemRotation { get; set; }

        public double HeightStart { get; set; }

        public double HeightEnd { get; set; }

        public double WidthStart { get; set; }

        public double WidthEnd { get; set; }

        /// <summary>Length of the cutters (the same as <see cref="GemLenght"/>).</summary>
        public double Length { get => GemLenght; set => GemLenght = value; }

        /// <summary>The cutters follow the gems' sizes.</summary>
        public bool Auto { get; set; }

        /// <summary>Fixed distance between cutters; -1 for none.</summary>
        public double DistanceBetweenCutters { get; set; } = -1;

        /// <summary>The bend of each cutter on the gems and between the gems.</summary>
        public List<double> CuttersGemBends { get; set; }
        public List<double> CuttersBetweenGemBends { get; set; }

        /// <summary>The library curve the cutter profile comes from.</summary>
        public RGCurve RgProfileCurve { get; set; }
    }
}
