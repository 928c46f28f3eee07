namespace EvroTra.Geometry.Gems.Recognition
{
    /// <summary>
    /// Tolerances of the gem recognition, angles in radians: how far face normals may differ to share a
    /// facet group, how far the table may sit from the middle, and the least share of the area the table takes.
    /// The share and the edge factor are kept as the panel keeps every value, its number in radians.
    /// </summary>
    public class GemRecognitionParameters
    {
        public double MinimumTableAreaPercentage { get; set; }
        public double ToleranceAngle { get; set; }
        public double ToleranceAngleForPolyline { get; set; }
        public double ToleranceBetweenNormals { get; set; }
        public double ToleranceEdgeFactor { get; set; }
        public double ToleranceFromMid { get; set; }

        /// <summary>The usual tolerances: 6 degrees between normals and for angles, a table of at least 5%.</summary>
        public static GemRecognitionParameters Default => new GemRecognitionParameters
        {
            MinimumTableAreaPercentage = 0.05 * System.Math.PI / 180,
            ToleranceAngle = 6 * System.Math.PI / 180,
            ToleranceAngleForPolyline = 6 * System.Math.PI / 180,
            ToleranceBetweenNormals = 6 * System.Math.PI / 180,
            ToleranceEdgeFactor = 0.1 * System.Math.PI / 180,
            ToleranceFromMid = 0.1
        };
    }
}
