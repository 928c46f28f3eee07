using System;
using EvroTra.Objects;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>A bezel around a gem: its wall profile revolved about the gem's axis.</summary>
    public class NewBezel
    {
        const int Segments = 64;

        public NewBezel(IGem gem, NewBezelParameters parameters)
        {
            Parameters = parameters;
            var plane = gem.GetPlane();
            var profile = parameters.Profile(gem.GetX());
            var mesh = new Mesh();
            var n = profile.Length - 1;
            for (var s = 0; s < Segments; s++)
            {
                var rotation = Transform.Rotation(2 * Math.PI * s / Segments, Vector3d.ZAxis, Point3d.Origin);
                for (var i = 0; i < n; i++)
                {
                    var p = profile[i];
                    p.Transform(rotation);
                    mesh.Vertices.Add(plane.PointAt(p.X, p.Y, p.Z));
                }
            }
            for (var s = 0; s < Segments; s++)
            {
                var next = (s + 1) % Segments;
                for (var i = 0; i < n; i++)
                {
                    var j = (i + 1) % n;
                    mesh.Faces.AddFace(s * n + i, next * n + i, next * n + j, s * n + j);
                }
            }
            Geometry = Brep.CreateFromMesh(mesh, false);
        }

        public NewBezelParameters Parameters { get; private set; }

        public Brep Geometry { get; private set; }
    }
}
