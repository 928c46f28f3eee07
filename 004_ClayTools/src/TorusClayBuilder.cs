/*
 * Builds a torus-shaped Clay on a construction plane from a grid of points. The constructor
 * converts the widths to float, stores the counts and plane, and then runs Build once. Build
 * rejects bad counts and sizes. CreatePoints sweeps a small circle of radius LineWidth around a
 * large circle of radius Spacing. ClayCreator turns the grid into clay with no creases.
 */
using ClayKernel;
using ClayKernel.Ctor;
using Rhino;
using Rhino.Geometry;
using System;

namespace ClayTools
{
    public class TorusClayBuilder
    {
        readonly Plane plane;
        readonly float lineWidth;
        readonly float spacing;
        readonly int pointCount;
        readonly int stepCount;
        Clay clay;

        public TorusClayBuilder(StrokeSettings settings)
        {
            this.lineWidth = Convert.ToSingle(settings.LineWidth);
            this.spacing = Convert.ToSingle(settings.Spacing);
            this.pointCount = settings.PointCount;
            this.stepCount = settings.StepCount;
            this.plane = settings.ConstructionPlane;
            this.Build();
        }
        private void Build()
        {
            if (this.pointCount < 1)
            {
                return;
            }
            if (this.stepCount < 1)
            {
                return;
            }
            // Sizes below the active document's absolute tolerance leave clay null. This check
            // reads RhinoDoc.ActiveDoc, so it needs an open document.
            if (this.lineWidth < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance || this.spacing < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
            {
                return;
            }
            //构建点阵
            Point3f[] points = this.CreatePoints();
            //构造器 CreaseType.Auto 造型将会打开自动检测设定类型的折痕;Both 同时选择路径和笔画折痕,U轴为路径，V轴为笔画
            ClayCreator.CreaseType type = ClayCreator.CreaseType.NONE;
            // Crease type is always NONE here, and -1 is passed for both trailing arguments.
            ClayCreator creator = new ClayCreator(points, this.stepCount + 1, this.pointCount + 1, type, -1, -1);
            this.clay = creator.Clay;

        }
        /// <summary>
        /// 根据圆环体的两个numble 进行生成图形中的点
        /// </summary>
        /// <returns></returns>
        private Point3f[] CreatePoints()
        {
            int uCount = this.pointCount + 1;
            int vCount = this.stepCount + 1;
            Point3f[] pointfArray = new Point3f[uCount * vCount];
            double uAngleStep = RhinoMath.TwoPI / this.pointCount;
            double vAngleStep = RhinoMath.TwoPI / this.stepCount;
            Vector3f vectorf = new Vector3f(Convert.ToSingle(this.plane.XAxis.X), Convert.ToSingle(this.plane.XAxis.Y), Convert.ToSingle(this.plane.XAxis.Z));
            vectorf.Unitize();
            Point3f point3f = new Point3f(Convert.ToSingle(this.plane.Origin.X), Convert.ToSingle(this.plane.Origin.Y), Convert.ToSingle(this.plane.OriginZ));
            // The start point is Spacing + LineWidth out along the plane's X axis, which is the
            // outer edge of the tube.
            point3f.Transform(Transform.Translation((Vector3d)Vector3f.Multiply((this.spacing + this.lineWidth), vectorf)));
            for (int indexU = 0; indexU < uCount; indexU++)
            {
                Point3f point3f2 = new Point3f(point3f.X, point3f.Y, point3f.Z);
                Vector3d v = new Vector3d(this.plane.YAxis);
                v.Unitize();
                // Each tube section is turned about the plane's normal, and the Y axis is turned
                // with it, so v stays tangent to the large circle.
                Transform xf = Transform.Rotation(indexU * uAngleStep, this.plane.Normal, this.plane.Origin);
                point3f2.Transform(xf);
                v.Transform(xf);
                // For example, with Spacing 5 and LineWidth 1, the start is at 6 and this step
                // moves it toward the origin to the tube centre at 5.
                Vector3d zzzz = (this.plane.Origin - (Point3d)point3f2);
                zzzz.Unitize();
                Point3f point2 = new Point3f(point3f2.X, point3f2.Y, point3f2.Z);
                point2.Transform(Transform.Translation(this.lineWidth * zzzz));
                // Sections are stored one after another, vCount points each, starting at
                // indexU*vCount.
                int index = indexU * vCount;
                for (int i = 0; i < vCount; i++)
                {
                    Point3f point = new Point3f(point3f2.X, point3f2.Y, point3f2.Z);
                    // Turning about the tangent axis through the tube centre sweeps a circle of
                    // radius LineWidth; with those numbers the radial distance runs from 4 to 6,
                    // and i = stepCount returns to the start point.
                    point.Transform(Transform.Rotation(i * vAngleStep, v, (Point3d)point2));
                    pointfArray[index + i] = point;
                }
            }
            return pointfArray;
        }

        internal Clay GetClay()
        {
            return this.clay;
        }
    }
}
