using System;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>Curve-library entry in the older file format; RGCurveParser turns it into an RGCurve.</summary>
    [Serializable]
    public class ChannelProfile
    {
        public Curve Curve { get; set; }
        public string Name { get; set; }
        public Guid Id { get; set; }
    }
}
