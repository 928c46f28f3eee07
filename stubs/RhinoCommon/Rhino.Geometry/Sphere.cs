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
        public bool IsValid => Center.IsValid && RhinoMath.IsValidDouble(Radius) && Radius > 0;
        public BoundingBox BoundingBox => new BoundingBox(Center - new Vector3d(Radius, Radius, Radius), Center + new Vector3d(Radius, Radius, Radius));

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
    
        /// <summary>A closed mesh of the sphere (32 by 16 faces) as a brep.</summary>
        public Brep ToBrep()
        {
            var m = new Mesh();
            const int nu = 32, nv = 16;
            var c = Center; var r = Radius;
            m.Vertices.Add(c.X, c.Y, c.Z - r);
            for (int j = 1; j < nv; j++)
            {
                double lat = -System.Math.PI / 2 + System.Math.PI * j / nv;
                for (int i = 0; i < nu; i++)
                {
                    double lon = 2 * System.Math.PI * i / nu;
                    m.Vertices.Add(c.X + r * System.Math.Cos(lat) * System.Math.Cos(lon), c.Y + r * System.Math.Cos(lat) * System.Math.Sin(lon), c.Z + r * System.Math.Sin(lat));
                }
            }
            int top = m.Vertices.Add(c.X, c.Y, c.Z + r);
            for (int i = 0; i < nu; i++)
            {
                int i1 = (i + 1) % nu;
                m.Faces.AddFace(0, 1 + i1, 1 + i);
                for (int j = 0; j < nv - 2; j++)
                    m.Faces.AddFace(1 + j * nu + i, 1 + j * nu + i1, 1 + (j + 1) * nu + i1, 1 + (j + 1) * nu + i);
                m.Faces.AddFace(top, 1 + (nv - 2) * nu + i, 1 + (nv - 2) * nu + i1);
            }
            return Brep.CreateFromMesh(m, false);
        }

        public Sphere(Plane equatorialPlane, double radius) : this(equatorialPlane.Origin, radius) { }

        /// <summary>Moves the centre and scales the radius as the transform moves a point of the sphere.</summary>
        public bool Transform(Transform xform)
        {
            var rim = Center + Vector3d.XAxis * Radius;
            var c = xform * Center;
            Radius = c.DistanceTo(xform * rim);
            Center = c;
            return true;
        }

        /// <summary>The sphere as a net of 33 by 17 points (longitude by latitude, poles included).</summary>
        public NurbsSurface ToNurbsSurface()
        {
            var points = new System.Collections.Generic.List<Point3d>();
            for (int i = 0; i <= 32; i++)
            {
                double lon = 2 * Math.PI * i / 32;
                for (int j = 0; j <= 16; j++)
                {
                    double lat = -Math.PI / 2 + Math.PI * j / 16;
                    points.Add(Center + new Vector3d(Math.Cos(lat) * Math.Cos(lon), Math.Cos(lat) * Math.Sin(lon), Math.Sin(lat)) * Radius);
                }
            }
            return NurbsSurface.CreateFromPoints(points, 33, 17, 3, 3);
        }
}
}
