using Rhino.Geometry;

namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>The plain channel: the U section swept along the rail, the gems set in it.</summary>
    public class ChannelDefault : ChannelModel
    {
        public ChannelDefault(Curve rail) : this(rail, ChannelParameters.Default) { }

        public ChannelDefault(Curve rail, ChannelParameters parameters) : base(rail, parameters) { }
    }
}
