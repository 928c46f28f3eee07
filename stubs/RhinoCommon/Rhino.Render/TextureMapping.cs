// Stand-in for RhinoCommon's Rhino.Render.TextureMapping: how texture coordinates are computed for a mesh's vertices.
using System;
using Rhino.Geometry;

namespace Rhino.Render
{
    public class TextureMapping
    {
        Sphere m_sphere;
        Plane m_plane;
        Interval m_dx, m_dy, m_dz;

        TextureMapping(TextureMappingType type)
        {
            MappingType = type;
        }

        public TextureMappingType MappingType { get; }

        public static TextureMapping CreateSphereMapping(Sphere sphere)
        {
            return new TextureMapping(TextureMappingType.SphericalMapping) { m_sphere = sphere };
        }

        public static TextureMapping CreateBoxMapping(Plane plane, Interval dx, Interval dy, Interval dz, bool capped)
        {
            return new TextureMapping(TextureMappingType.BoxMapping) { m_plane = plane, m_dx = dx, m_dy = dy, m_dz = dz };
        }

        /// <summary>Sphere: longitude and latitude scaled to 0..1. Box: the point's position in the box, on the two axes
        /// across the face the vertex normal points at most.</summary>
        internal Point2f Evaluate(Point3d point, Vector3d normal)
        {
            if (MappingType == TextureMappingType.SphericalMapping)
            {
                double lon, lat;
                m_sphere.ClosestParameter(point, out lon, out lat);
                return new Point2f((float)(lon / (2 * Math.PI)), (float)(lat / Math.PI + 0.5));
            }
            double x, y;
            m_plane.ClosestParameter(point, out x, out y);
            double z = m_plane.DistanceTo(point);
            double u = m_dx.NormalizedParameterAt(x), v = m_dy.NormalizedParameterAt(y), w = m_dz.NormalizedParameterAt(z);
            if (MappingType == TextureMappingType.PlanarMapping) return new Point2f((float)u, (float)v);
            double ax = Math.Abs(normal * m_plane.XAxis), ay = Math.Abs(normal * m_plane.YAxis), az = Math.Abs(normal * m_plane.ZAxis);
            if (az >= ax && az >= ay) return new Point2f((float)u, (float)v);
            if (ax >= ay) return new Point2f((float)v, (float)w);
            return new Point2f((float)u, (float)w);
        }
        /// <summary>Planar mapping: a point's position in the plane's x and y ranges.</summary>
        public static TextureMapping CreatePlaneMapping(Plane plane, Interval dx, Interval dy, Interval dz)
        {
            return new TextureMapping(TextureMappingType.PlanarMapping) { m_plane = plane, m_dx = dx, m_dy = dy, m_dz = dz };
        }
    }
}
