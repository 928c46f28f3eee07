namespace EvroTra.Geometry.Halo
{
    /// <summary>How the gems sit in a halo's channel: the seat's Thickness and the gem template by name.</summary>
    public class HaloChannelGemSetting
    {
        public double Thickness { get; set; }
        public string TemplateName { get; set; }

        public double GemSize => Thickness;
        public string GemDetailId => TemplateName;
    }
}
