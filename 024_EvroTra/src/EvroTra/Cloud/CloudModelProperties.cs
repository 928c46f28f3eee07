namespace EvroTra.Cloud
{
    /// <summary>What a published model shows: its texts and which views and web viewers it is published with.</summary>
    public class CloudModelProperties
    {
        public string Subtitle = string.Empty;
        public string Description = string.Empty;
        public bool Front;
        public bool Top;
        public bool Side;
        public bool Perspective;
        public bool WebGL;
        public bool Web3D;
        /// <summary>The rendering scene of the model's images ("World", "Catalog (no world)", "Interior (no world)", "Watermark").</summary>
        public string Scenario = "World";
    }
}
