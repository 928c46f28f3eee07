using System;
using Rhino.Geometry;

namespace EvroTra.Tools
{
    /// <summary>One object flowed onto a surface: its document id, its new geometry, and for a rigid object the move that placed it.</summary>
    public class SmartMorphObject
    {
        public SmartMorphObject(Guid id, GeometryBase geometry)
        {
            Id = id;
            Geometry = geometry;
        }

        public Guid Id { get; }
        public GeometryBase Geometry { get; }
        public Transform Transform { get; set; } = Transform.Identity;
    }
}
