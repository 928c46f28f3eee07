/*
 * Builds a scaled, sphere-like Clay in one of two ways, chosen by the Enabled flag. When the flag
 * is off, MyCreat samples a NURBS sphere into a quad mesh, welds it and wraps it in Clay. When it
 * is on, the Rhino method gets clay from ClayShapeBuilder with fixed symmetry settings. It then
 * scales that clay and moves it onto the plane. The constructor reads all settings and then builds
 * right away.
 */
using Rhino.Geometry;
using System.Linq;

namespace ClayTools
{
    /// <summary>
    /// 球体
    /// </summary>
    public class ScaledSphereBuilder
    {

        private readonly int u;
        private readonly int v;
        /// <summary>
        /// Picks which of the two build paths Creat runs.
        /// </summary>
        private readonly bool state;
        /// <summary>
        /// The three scale factors are read from Radius, Opacity and Hardness, in that order.
        /// </summary>
        private readonly double scaleX;
        private readonly double scaleY;
        private readonly double scaleZ;
        private ClayKernel.Clay clay;
        private Plane plane;
        private SymmetrySettings symmetry;
        public ScaledSphereBuilder(SculptSettings settings)
        {
            this.plane = settings.ConstructionPlane;
            this.scaleX = settings.Radius;
            this.scaleY = settings.Opacity;
            this.scaleZ = settings.Hardness;
            this.u = settings.Steps;
            this.v = settings.Subdivisions;
            this.state = settings.Enabled;
            this.symmetry = new SymmetrySettings();
            Creat();

        }

        internal ClayKernel.Clay GetClay()
        {
            return this.clay;
        }
        private void Creat()
        {
            if (this.state)
            {
                this.Rhino();
            }
            else
            {
                //获取球体的对象
                this.MyCreat();
            }
        }
        /// <summary>
        /// 使用初始化生成的方式创建
        /// </summary>
        private void MyCreat()
        {
            Sphere sphere = new Sphere(Plane.WorldXY, 1.0);
            // The unit sphere is first placed on the construction plane. It is then scaled about
            // that same plane, so the X, Y and Z factors follow the plane's axes.
            sphere.Transform(Transform.PlaneToPlane(Plane.WorldXY, this.plane));
            NurbsSurface surface = sphere.ToNurbsSurface();
            //根据比例进行一个计算
            surface.Transform(Transform.Scale(this.plane, this.scaleX, this.scaleY, this.scaleZ));
            Interval domain = surface.Domain(0);
            Interval interval2 = surface.Domain(1);
            // For example, with u = 4, each cell covers a quarter of the first domain.
            double uStep = (domain.Max - domain.Min) / this.u;
            double vStep = (interval2.Max - interval2.Min) / this.v;
            // One row is looped per segment, so the last row ends at the domain maximum.
            int uCount = this.u;
            int vCount = this.v;
            Mesh mesh = new Mesh();
            for (int i = 0; i < uCount; i++)
            {
                //顶点坐标
                double u0 = domain.Min + (uStep * i);
                double u1 = u0 + uStep;
                //如果计算的值等于 u  则解蛋的边界值
                if (i == this.u - 1)
                {
                    u1 = domain.Max;
                }
                for (int j = 0; j < vCount; j++)
                {
                    double v0 = interval2.Min + (vStep * j);
                    double v1 = v0 + vStep;
                    if (j == this.v - 1)
                    {
                        v1 = interval2.Max;
                    }
                    Point3d corner00 = surface.PointAt(u0, v0);
                    Point3d corner10 = surface.PointAt(u1, v0);
                    Point3d corner11 = surface.PointAt(u1, v1);
                    Point3d corner01 = surface.PointAt(u0, v1);
                    // Every cell adds its own four vertices, so neighbouring cells start with
                    // duplicate vertices until the weld below.
                    int index00 = mesh.Vertices.Add(corner00);
                    int index10 = mesh.Vertices.Add(corner10);
                    int index11 = mesh.Vertices.Add(corner11);
                    int index01 = mesh.Vertices.Add(corner01);
                    mesh.Faces.AddFace(index00, index10, index11, index01);
                }
            }
            //拿到所有出进行焊接
            mesh.Vertices.CombineIdentical(true, true);
            // JoinMesh runs only when the mesh still reports naked edges after the weld.
            if (mesh.GetNakedEdges() != null)
            {
                //获取到连接后的mesh
                mesh = new ClayKernel.Operations.JoinMesh(mesh).GetJoinedMesh();
            }
            this.clay = new ClayKernel.Clay(mesh);
        }
        private void Rhino()
        {
            // A segment count below one leaves clay null on this path.
            if (this.u < 1)
            {
                return;
            }
            // The symmetry is set in world XY, so the clay is scaled about the world origin before
            // the final move onto the construction plane.
            this.symmetry.ConstructionPlane = Plane.WorldXY;
            this.symmetry.MirrorX = true;
            this.symmetry.Segments = this.u;
            this.symmetry.Angle = 1;
            ClayShapeBuilder builder = new ClayShapeBuilder(this.symmetry);
            ClayKernel.Clay clay = builder.GetClay();
            clay.Transform(Transform.Scale(Plane.WorldXY, this.scaleX, this.scaleY, this.scaleZ));
            clay.Transform(Transform.PlaneToPlane(Plane.WorldXY, this.plane));
            this.clay = clay;
        }
    }
}
