using System.Collections.Generic;
using EvroTra.Objects;

namespace EvroTra.Geometry.ChannelCutter
{
    /// <summary>
    /// A channel cutter along a row of gems: how far it reaches above and below the girdle, how much
    /// wider than the gems it is on each side, and how far it runs past the first and last gem.
    /// </summary>
    public class ChannelCutterParameters
    {
        public ChannelCutterParameters(List<IGem> gems)
        {
            ListGems = gems ?? new List<IGem>();
            DistanceOverGirdle = 1.0;
            DistanceUnderGirdle = 1.0;
        }

        public List<IGem> ListGems { get; set; }
        public double DistanceOverGirdle { get; set; }
        public double DistanceUnderGirdle { get; set; }
        public double OffsetWidth { get; set; }
        public double EndAndStartDistance { get; set; }

        public ChannelCutterParameters Duplicate()
        {
            return new ChannelCutterParameters(new List<IGem>(ListGems))
            {
                DistanceOverGirdle = DistanceOverGirdle,
                DistanceUnderGirdle = DistanceUnderGirdle,
                OffsetWidth = OffsetWidth,
                EndAndStartDistance = EndAndStartDistance,
            };
        }
    }
}
