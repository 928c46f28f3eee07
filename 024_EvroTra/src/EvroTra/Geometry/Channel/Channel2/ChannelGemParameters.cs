namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>The gem a channel holds: its template's name and its measures.</summary>
    public class ChannelGemParameters
    {
        public ChannelGemParameters()
        {
            Gem = new GemSize();
            Gem.SetSize(1.5);
        }

        /// <summary>The library's default template (the one the gem selector starts with) until another is chosen.</summary>
        public string TemplateName { get; set; } = Kernel.LibraryGemTemplates?.GetDefaultTemplate()?.Name ?? string.Empty;
        public GemSize Gem { get; set; }

        public ChannelGemParameters Duplicate() => new ChannelGemParameters { TemplateName = TemplateName, Gem = Gem?.Duplicate() };
    }
}
