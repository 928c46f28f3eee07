namespace EvroTra.Geometry.Cluster
{
    /// <summary>The outcome of turning a cluster into one solid: success, or the part that could not be made or joined.</summary>
    public enum ClusterGeneration
    {
        Succeded,
        Modified,
        Gems,
        GemRing,
        BottomRing,
        Prong,
        PronsGemRailsUnion,
        GemRailsExternalProngsUnion,
        MainRailExternalProngsUnion,
    }
}
