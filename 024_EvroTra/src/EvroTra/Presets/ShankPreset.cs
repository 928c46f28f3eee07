namespace EvroTra.Presets
{
    /// <summary>A shank preset file of the presets folder's "Shank" kind: read and written as the current shank preset.</summary>
    public class ShankPreset : ShankPreset2
    {
        public ShankPreset(string filePath) : base(filePath)
        {
            PresetType = typeof(ShankPreset);
        }
    }
}
