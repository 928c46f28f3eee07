namespace EvroTra.Geometry.Prongs
{
    /// <summary>How many prongs hold a cluster's main gem (and how they are set out).</summary>
    public enum ProngConfiguration
    {
        Three,
        Four,
        Six,
        FourProngs,
        SixProngs,
        FiveProngs,
        Diamond,
        Star,
        /// <summary>Four prongs per gem, each shared with the neighbouring gem (halos).</summary>
        FourX,
    }
}
