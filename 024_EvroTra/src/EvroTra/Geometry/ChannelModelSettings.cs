using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>Where along its rail a channel runs: Crdomain is the normalized (0..1) stretch it covers.</summary>
    public class ChannelModelSettings
    {
        public Interval Crdomain { get; set; } = new Interval(0, 1);
    }
}
