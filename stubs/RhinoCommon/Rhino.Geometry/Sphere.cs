// Stand-in for RhinoCommon's Rhino.Geometry.Sphere: a sphere about a centre, parameterised by longitude and latitude.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Sphere
    {
        public Sphere(Point3d center, double radius) { Center = center; Radius = radius; }

        public Point3d Center { get; set; }
        public double Radius { get; set; }

        /// <summary>Longitude (0..2π, around world Z) and latitude (−π/2..π/2) of the direction from the centre to the point.</summary>
        public bool ClosestParameter(Point3d testPoint, out double longitudeRadians, out double latitudeRadians)
        {
            var v = testPoint - Center;
            longitudeRadians = latitudeRadians = 0;
            if (v.IsZero) return false;
            longitudeRadians = Math.Atan2(v.Y, v.X);
            if (longitudeRadians < 0) longitudeRadians += 2 * Math.PI;
            latitudeRadians = Math.Asin(Math.Max(-1, Math.Min(1, v.Z / v.Length)));
            return true;
        }
    }
}
