using System;

namespace EvroTra.Geometry.Cluster
{
    /// <summary>Which parts of a cluster Compute rebuilds.</summary>
    [Flags]
    public enum ClusterCompute
    {
        Need = 0,
        Gems = 1,
        GemRing = 2,
        Prong = 4,
        Prongs = 8,
        Cluster = 16,
        ComputeBottomRing = 32,
        ComputeGemsCrowns = 64,
        GoldRings = GemRing | ComputeBottomRing,
        UpdateCluster = Cluster | Gems,
        ComputeAllAndProngs = Gems | GemRing | ComputeBottomRing | Prong | Prongs,
        All = ComputeAllAndProngs | Cluster | ComputeGemsCrowns,
    }
}
