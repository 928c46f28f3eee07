using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>A channel with a bridge across it between each pair of neighbouring gems (and shoulders when asked).</summary>
    public class BridgedChannel : ChannelModel
    {
        public BridgedChannel(Curve rail, ChannelParameters parameters) : base(rail, parameters) { }

        protected override void GenerateBridges()
        {
            BridgePlanes = new List<Plane>();
            ChannelSection s = Parameters.ChannelSection ?? new ChannelSection();
            double half = GemWidth / 2.0 + s.Thickness;
            double width = s.CutterWidth > 0 ? s.CutterWidth : 0.5;
            // The bridge on the world XY plane: a bar across the channel (along X), under the gems' girdle.
            var box = new Box(Plane.WorldXY, new Interval(-half, half), new Interval(-width / 2, width / 2), new Interval(-Parameters.GemHeight - s.GroundThickness, 0));
            BridgeBrep = box.ToBrep();
            for (int i = 0; i + 1 < GemPlanes.Count; i++)
            {
                Plane a = GemPlanes[i], b = GemPlanes[i + 1];
                BridgePlanes.Add(new Plane((a.Origin + b.Origin) / 2.0, a.XAxis, a.YAxis));
            }
        }
    }
}
