namespace EvroTra.Presets
{
    /// <summary>How the stock elements of a tool are stored: each element is a folder holding its model file.</summary>
    public class ElementSettings
    {
        public static ElementSettings Settings { get; } = new ElementSettings();

        /// <summary>The search pattern of an element's model file in its folder.</summary>
        public string FilePreset => "*.3dm";
    }
}
