using Rhino.Geometry;
using System.Linq;

namespace ClayTools
{
    /// <summary>
    /// 球体
    /// </summary>
    public class ScaledSphereBuilder
    {

        /// <summary>
        /// u and v are the segment counts of the surface domains; MyCreat divides by them, so zero
        /// gives an infinite step and a degenerate grid.
        /// </summary>
        private readonly int u;
        private readonly int v;
        private readonly bool state;
        private readonly double scaleX;
        private readonly double scaleY;
        private readonly double scaleZ;
        private ClayKernel.Clay clay;
        private Plane plane;
        private SymmetrySettings symmetry;
        public ScaledSphereBuilder(SculptSettings settings)
        {
            this.plane = settings.ConstructionPlane;
            // Radius, Opacity and Hardness are read as the per-axis scale factors for X, Y and Z.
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
            // When Enabled is set the shape comes from ClayShapeBuilder; otherwise it is sampled
            // from a NURBS sphere.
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
            // The unit sphere is moved onto the construction plane before scaling, so the scale
            // below works in plane coordinates about the plane origin.
            sphere.Transform(Transform.PlaneToPlane(Plane.WorldXY, this.plane));
            NurbsSurface surface = sphere.ToNurbsSurface();
            //根据比例进行一个计算
            surface.Transform(Transform.Scale(this.plane, this.scaleX, this.scaleY, this.scaleZ));
            Interval domain = surface.Domain(0);
            Interval interval2 = surface.Domain(1);
            // Parameter step per cell, for example a domain of 0 to 4 with u = 4 gives a step of
            // 1.0.
            double num = (domain.Max - domain.Min) / ((double)this.u);
            double num2 = (interval2.Max - interval2.Min) / ((double)this.v);
            // One row is looped per segment, so the last row ends at the domain maximum.
            int num3 = this.u;
            int num4 = this.v;
            Mesh mesh = new Mesh();
            for (int i = 0; i < num3; i++)
            {
                //顶点坐标
                double num6 = domain.Min + (num * i);
                // The far edge of the cell is taken one step further on and is clamped to the
                // domain end only on the last row.
                double num7 = num6 + num;
                //如果计算的值等于 u  则解蛋的边界值
                if (i == this.u - 1)
                {
                    num7 = domain.Max;
                }
                for (int j = 0; j < num4; j++)
                {
                    double num9 = interval2.Min + (num2 * j);
                    double num10 = num9 + num2;
                    if (j == this.v - 1)
                    {
                        num10 = interval2.Max;
                    }
                    Point3d item = surface.PointAt(num6, num9);
                    Point3d point3d2 = surface.PointAt(num7, num9);
                    Point3d point3d3 = surface.PointAt(num7, num10);
                    Point3d point3d4 = surface.PointAt(num6, num10);
                    // Each cell adds four separate vertices, so neighbouring quads do not share
                    // indices until the weld below.
                    int num11 = mesh.Vertices.Add(item);
                    int num12 = mesh.Vertices.Add(point3d2);
                    int num13 = mesh.Vertices.Add(point3d3);
                    int num14 = mesh.Vertices.Add(point3d4);
                    mesh.Faces.AddFace(num11, num12, num13, num14);
                }
            }
            //拿到所有出进行焊接
            bool flag = mesh.Vertices.CombineIdentical(true, true);
            // Only meshes that still have open edges after welding are passed to JoinMesh.
            if (mesh.GetNakedEdges() != null)
            {
                //获取到连接后的mesh
                mesh = new ClayKernel.Operations.JoinMesh(mesh).GetJoinedMesh();
            }
            this.clay = new ClayKernel.Clay(mesh);
        }
        private void Rhino()
        {
            // With fewer than one segment nothing is built and the clay stays null, so callers
            // must handle a null from GetClay.
            if (this.u < 1)
            {
                return;
            }
            this.symmetry.ConstructionPlane = Plane.WorldXY;
            this.symmetry.MirrorX = true;
            this.symmetry.Segments = this.u;
            this.symmetry.Angle = 1;
            ClayShapeBuilder builder = new ClayShapeBuilder(this.symmetry);
            ClayKernel.Clay clay = builder.GetClay();
            // Scaling happens on WorldXY before the move to the target plane, so the axes scaled
            // are those of the plane.
            clay.Transform(Transform.Scale(Plane.WorldXY, this.scaleX, this.scaleY, this.scaleZ));
            clay.Transform(Transform.PlaneToPlane(Plane.WorldXY, this.plane));
            this.clay = clay;
        }
    }
}
