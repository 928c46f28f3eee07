namespace EvroTra.Presets
{
    /// <summary>How presets are written to disk.</summary>
    public static class SettingsSerializer
    {
        /// <summary>The extension of a preset file.</summary>
        public const string PresetExtesion = BasePreset.FileExtension;
    }
}
