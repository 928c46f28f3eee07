using Rhino.Geometry;

namespace EvroTra.Geometry.Halo
{
    /// <summary>
    /// Everything a halo is built from: the Rail round the main gem and its plane's Normal, the halo channel (in place
    /// of the closed channel of HaloParameters), the gems and the inner and outer prongs (made only while ProngsEnabled).
    /// </summary>
    public class HaloParametersChannel : HaloParameters
    {
        public HaloParametersChannel()
        {
            Channel = new HaloChannelParameters();
            Normal = Vector3d.ZAxis;
        }

        /// <summary>A deep copy of <paramref name="other"/>.</summary>
        public HaloParametersChannel(HaloParametersChannel other) : base(other)
        {
            Rail = other.Rail?.DuplicateCurve();
            Normal = other.Normal;
            Channel = new HaloChannelParameters(other.Channel);
        }

        public Curve Rail { get; set; }
        public Vector3d Normal { get; set; }
        public new HaloChannelParameters Channel { get; set; }

        /// <summary>The gems with the channel's template name.</summary>
        public HaloGemParameters GemParams => new HaloGemParameters(Gems) { GemDetailId = Channel?.GemSetting?.TemplateName };
        public HaloGemParameters GemParameters => GemParams;
        public HaloGemParameters Head => GemParams;

        public new HaloParametersChannel Duplicate() => new HaloParametersChannel(this);
    }
}
