namespace EvroTra.Cloud
{
    /// <summary>The material family names the cloud catalogue sorts components by.</summary>
    public static class RhinoGoldGlobal
    {
        public const string MetalsFamilyName = "Metal";
        public const string GemsFamilyName = "Gem";
    }
}
