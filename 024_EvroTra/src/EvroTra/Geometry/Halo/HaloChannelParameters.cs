namespace EvroTra.Geometry.Halo
{
    /// <summary>
    /// The channel of a halo: its section (Settings), the opening angle in radians, the spacing between the gems and
    /// how the gems sit in it.
    /// </summary>
    public class HaloChannelParameters
    {
        public HaloChannelParameters()
        {
            Settings = ChannelSettings.Default;
            GemSetting = new HaloChannelGemSetting();
            OpeningAngle = 2 * System.Math.PI;
        }

        public HaloChannelParameters(HaloChannelParameters other) : this()
        {
            if (other == null) return;
            Settings = other.Settings?.Duplicate();
            OpeningAngle = other.OpeningAngle;
            Spacing = other.Spacing;
            GemSetting = new HaloChannelGemSetting { Thickness = other.GemSetting.Thickness, TemplateName = other.GemSetting.TemplateName };
        }

        public ChannelSettings Settings { get; set; }
        public double OpeningAngle { get; set; }
        public double Spacing { get; set; }
        public HaloChannelGemSetting GemSetting { get; set; }

        public object ExtraParams => Settings;
        public RGCurve Profile => Settings?.Profile;
        public double KeratosAngle => OpeningAngle;
        public double GemsSpace => Spacing;
        public HaloChannelGemSetting GemParams => GemSetting;
    }
}
