// Stand-in for RhinoCommon's Rhino.Geometry.Cylinder: a circle swept along its plane's normal by a height.
using System;

namespace Rhino.Geometry
{
    public struct Cylinder
    {
        public Cylinder(Circle baseCircle, double height)
        {
            BaseCircle = baseCircle;
            Height1 = 0;
            Height2 = height;
        }

        public Circle BaseCircle { get; set; }
        public double Height1 { get; set; }
        public double Height2 { get; set; }
        public double TotalHeight => Math.Abs(Height2 - Height1);
        public bool IsValid => BaseCircle.IsValid && Height1 != Height2;

        /// <summary>The cylinder as a brep whose shape is a 32-sided mesh (with its caps when asked).</summary>
        public Brep ToBrep(bool capBottom, bool capTop)
        {
            const int n = 32;
            var mesh = new Mesh();
            var normal = BaseCircle.Normal;
            for (int i = 0; i < n; i++)
            {
                var p = BaseCircle.PointAt(2 * Math.PI * i / n);
                mesh.Vertices.Add(p + normal * Height1);
                mesh.Vertices.Add(p + normal * Height2);
            }
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                mesh.Faces.AddFace(2 * i, 2 * j, 2 * j + 1, 2 * i + 1);
            }
            if (capBottom)
            {
                int c = mesh.Vertices.Add(BaseCircle.Center + normal * Height1);
                for (int i = 0; i < n; i++)
                    mesh.Faces.AddFace(c, 2 * ((i + 1) % n), 2 * i);
            }
            if (capTop)
            {
                int c = mesh.Vertices.Add(BaseCircle.Center + normal * Height2);
                for (int i = 0; i < n; i++)
                    mesh.Faces.AddFace(c, 2 * i + 1, 2 * ((i + 1) % n) + 1);
            }
            return Brep.CreateFromMesh(mesh, false);
        }
    }
}
