using System;
using System.Drawing;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Artistic.Texture3D
{
    /// <summary>
    /// Raises a surface by a bitmap: each sample point moves along the surface normal by the brightness of the
    /// bitmap pixel over it times the height. Preview builds the mesh shown while editing, Create the final brep.
    /// </summary>
    public class Texture3D
    {
        public Texture3D()
        {
            Parameters = new Texture3DParameters();
            DisplayMaterial = new DisplayMaterial(Color.Goldenrod);
        }

        public Texture3DParameters Parameters { get; }
        public Surface BaseSurface { get; set; }
        /// <summary>The picture whose brightness gives the relief.</summary>
        public EvroTra.Materials.RhinoGoldTexture TextureBitmap { get; set; }
        public Mesh MeshTexture { get; private set; }
        /// <summary>The preview mesh as a brep; null until a preview was built.</summary>
        public Brep BrepTexture { get; private set; }
        public Brep BrepResultat { get; private set; }
        public DisplayMaterial DisplayMaterial { get; }
        public bool Working { get; private set; }
        public bool IsCancelled { get; set; }

        public event EventHandler<EventArgsProgress> OnProcessChange;

        public void Preview()
        {
            MeshTexture = BuildMesh(Math.Max(2, Parameters.Precision / 2));
            BrepTexture = MeshTexture == null ? null : Brep.CreateFromMesh(MeshTexture, false);
        }

        public void Create()
        {
            IsCancelled = false;
            Working = true;
            try
            {
                var mesh = BuildMesh(Math.Max(2, Parameters.Precision));
                BrepResultat = mesh == null || IsCancelled ? null : Brep.CreateFromMesh(mesh, false);
                OnProcessChange?.Invoke(this, new EventArgsProgress(100, string.Empty));
            }
            finally
            {
                Working = false;
            }
        }

        public void Reset()
        {
            MeshTexture = null;
            BrepTexture = null;
            BrepResultat = null;
            Working = false;
        }

        Mesh BuildMesh(int precision)
        {
            if (BaseSurface == null || TextureBitmap?.Image == null)
                return null;
            var p = Parameters;
            int nu = precision * Math.Max(1, p.CopiesU), nv = precision * Math.Max(1, p.CopiesV);
            Interval du = BaseSurface.Domain(0), dv = BaseSurface.Domain(1);
            var mesh = new Mesh();
            for (int j = 0; j <= nv; j++)
            {
                if (IsCancelled)
                    return null;
                for (int i = 0; i <= nu; i++)
                {
                    double s = (double)i / nu, t = (double)j / nv;
                    double u = du.ParameterAt(s), v = dv.ParameterAt(t);
                    double h = Relief(s, t);
                    if ((p.MatchWest && i == 0) || (p.MatchEast && i == nu) || (p.MatchSouth && j == 0) || (p.MatchNorth && j == nv))
                        h = 0;
                    mesh.Vertices.Add(BaseSurface.PointAt(u, v) + Normal(u, v, du, dv) * h);
                }
                OnProcessChange?.Invoke(this, new EventArgsProgress(100 * j / nv, string.Empty));
            }
            for (int j = 0; j < nv; j++)
                for (int i = 0; i < nu; i++)
                {
                    int a = j * (nu + 1) + i;
                    mesh.Faces.AddFace(a, a + 1, a + nu + 2, a + nu + 1);
                }
            mesh.Normals.ComputeNormals();
            return mesh;
        }

        /// <summary>Height at the fraction (s, t) of the surface, from the tiled, turned and mirrored bitmap.</summary>
        double Relief(double s, double t)
        {
            var p = Parameters;
            double x = s * Math.Max(1, p.CopiesU) % 1.0, y = t * Math.Max(1, p.CopiesV) % 1.0;
            if (s >= 1.0) x = 1.0;
            if (t >= 1.0) y = 1.0;
            for (int r = 0; r < p.Rotation; r++)
            {
                double old = x;
                x = 1.0 - y;
                y = old;
            }
            if (p.MirrorHorizontal) x = 1.0 - x;
            if (p.MirrorVertical) y = 1.0 - y;
            var image = TextureBitmap.Image;
            int px = Math.Min(image.Width - 1, (int)(x * image.Width));
            int py = Math.Min(image.Height - 1, (int)((1.0 - y) * image.Height));
            double brightness = image.GetPixel(px, py).GetBrightness();
            return (p.Invert ? 1.0 - brightness : brightness) * p.Height;
        }

        Vector3d Normal(double u, double v, Interval du, Interval dv)
        {
            double eu = du.Length * 1e-3, ev = dv.Length * 1e-3;
            BaseSurface.PointAt(u, v);
            Vector3d a = BaseSurface.PointAt(Math.Min(u + eu, du.Max), v) - BaseSurface.PointAt(Math.Max(u - eu, du.Min), v);
            Vector3d b = BaseSurface.PointAt(u, Math.Min(v + ev, dv.Max)) - BaseSurface.PointAt(u, Math.Max(v - ev, dv.Min));
            var n = Vector3d.CrossProduct(a, b);
            return n.Unitize() ? n : Vector3d.ZAxis;
        }
    }
}
