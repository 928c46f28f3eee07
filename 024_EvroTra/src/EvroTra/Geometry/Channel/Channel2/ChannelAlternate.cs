using Rhino.Geometry;

namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>
    /// The free-design channel: its gems are sized from the section (FreeDesignResult holds their measures as
    /// ratios of the wall thickness), and its section is the user's profile when one is chosen.
    /// </summary>
    public class ChannelAlternate : ChannelModel
    {
        public ChannelAlternate(Curve rail, ChannelParameters parameters) : base(rail, parameters)
        {
            if (Parameters.FreeDesignResult == null) Parameters.FreeDesignResult = new ChannelFreeDesignResult();
        }

        protected override Curve BuildSection(Plane frame)
        {
            Curve profile = Parameters.ChannelSection?.ChannelProfile?.Curve;
            if (profile == null) return base.BuildSection(frame);
            Curve c = profile.DuplicateCurve();
            BoundingBox box = c.GetBoundingBox(true);
            double w = GemWidth + 2 * (Parameters.ChannelSection?.Thickness ?? 0.6);
            double sx = box.Max.X - box.Min.X;
            c.Transform(Transform.Translation(Point3d.Origin - box.Center));
            if (sx > 0) c.Transform(Transform.Scale(Point3d.Origin, w / sx));
            c.Transform(Transform.PlaneToPlane(Plane.WorldXY, frame));
            return c;
        }
    }
}
