// Stand-in for RhinoCommon's Rhino.Geometry.SpaceMorph: a point-to-point deformation applied to geometry.
using System;

namespace Rhino.Geometry
{
    public abstract class SpaceMorph
    {
        public double Tolerance { get; set; }
        public bool QuickPreview { get; set; }
        public bool PreserveStructure { get; set; }

        public abstract Point3d MorphPoint(Point3d point);

        /// <summary>Moves the geometry's defining points (mesh vertices, control points) through MorphPoint.</summary>
        public bool Morph(GeometryBase geometry) => geometry != null && geometry.MorphPoints(MorphPoint);
    }
}
