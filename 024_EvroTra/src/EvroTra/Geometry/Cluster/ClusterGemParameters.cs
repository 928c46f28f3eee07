namespace EvroTra.Geometry.Cluster
{
    /// <summary>
    /// The gems round a cluster's main gem: their girdle size, how far from the main gem's girdle they sit
    /// (Distance) and how far below it (Height), their tilt outwards in degrees and the gap between them.
    /// </summary>
    public class ClusterGemParameters
    {
        public double Size { get; set; } = 1.5;
        public double Distance { get; set; } = 0.2;
        public double Height { get; set; }
        public double Inclination { get; set; }
        public double DistanceBetweenGems { get; set; } = 0.1;

        public ClusterGemParameters Duplicate() => (ClusterGemParameters)MemberwiseClone();
    }
}
