namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
    /// <summary>Help topics of the cathedral ring panel in its two modes.</summary>
    internal static class OnlineHelpUrls
    {
        public const string CathedralRingOnlineHelpURL = "CathedralRing";
        public const string SplitShankOnlineHelpURL = "SplitShank";
    }
}
