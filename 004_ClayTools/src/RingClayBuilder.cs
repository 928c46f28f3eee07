/*
 * Builds a cone-like Clay that closes at the top, working first in world XY and then moving the
 * result onto the settings' base plane. The constructor stores the settings and runs Build once.
 * CreatePoints lays out rows of rings whose radius shrinks from Depth. It fills the final row with
 * one repeated apex point. ClayCreator turns the grid into clay.
 */
using ClayKernel;
using ClayKernel.Ctor;
using ClayKernel.Operations;
using Rhino.Geometry;
using System;

namespace ClayTools
{
    internal class RingClayBuilder
    {
        readonly ShellSettings settings;
        Clay clay;
        public RingClayBuilder(ShellSettings shellSettings)
        {
            this.settings = shellSettings;
            this.Build();
        }
        public Clay GetClay()
        {
            return this.clay;
        }
        #region 核心方法
        private void Build()
        {
            // A column or row count below one leaves clay null.
            if (this.settings.Columns < 1)
            {
                return;
            }
            if (this.settings.Rows < 1)
            {
                return;
            }
            Point3f[] pointfArray = this.CreatePoints(this.settings.Depth, this.settings.Columns, this.settings.Rows);
            ClayCreator.CreaseType type = ClayCreator.CreaseType.NONE;
            // Only the mirrored flag is read here, and it selects BOT; otherwise there is no
            // crease.
            if (this.settings.IsMirrored)
            { //path 竖线 storke 横线
                type = ClayCreator.CreaseType.BOT;

            }
            else
            {
                type = ClayCreator.CreaseType.NONE;
            }
            // The grid is (Columns+1) by (Rows+1), and -1 and Repeats are passed in the last two
            // slots.
            ClayCreator creator = new ClayCreator(pointfArray, this.settings.Columns + 1, this.settings.Rows + 1, type, -1, this.settings.Repeats);
            this.clay= creator.Clay;
            // The points are built around the world origin, so this single plane-to-plane
            // transform places the whole shape.
            this.clay.Transform(Transform.PlaneToPlane(Plane.WorldXY, this.settings.BasePlane));
        }
        /// <summary>
        /// 根据指定的参数生成图案中的点集合
        /// </summary>
        /// <param name="depth"></param>
        /// <param name="columns"></param>
        /// <param name="rows"></param>
        /// <returns></returns>
        private Point3f[] CreatePoints(double depth, int columns, int rows)
        {
            double angleStep = Rhino.RhinoMath.TwoPI / columns;
            Point3d origin = Plane.WorldXY.Origin;
            Vector3d normal = Plane.WorldXY.Normal;
            int columnCount = columns + 1;
            int rowCount = rows + 1;
            Point3f[] pointfArray = new Point3f[columnCount * rowCount];
            // For example, depth 6 with rows 3 gives a step of 2, so the lofted rows have radii 6,
            // 4 and 2.
            float depthStep = Convert.ToSingle((double)(depth / rows));
            double heightStep = this.settings.Height / rows;
            int pointIndex = 0;
            // The loop stops one row short, because the last row is written separately as the
            // apex.
            for (int i = 0; i < rowCount - 1; i++)
            {
                Point3f rowStart = new Point3f((float)origin.X, (float)origin.Y, (float)origin.Z);
                rowStart.X += Convert.ToSingle((double)(depth - (depthStep * i)));
                for (int j = 0; j < columnCount; j++)
                {
                    double a = angleStep * j;
                    Point3f point = new Point3f(rowStart.X, rowStart.Y, rowStart.Z);
                    point.Transform(Transform.Rotation(a, normal, origin));
                    // Row i is raised i*heightStep along world Z, so the lofted rows stop below
                    // the full Height.
                    Transform xf = Transform.Translation((i * heightStep) * normal);
                    point.Transform(xf);
                    pointfArray[pointIndex] = point;
                    pointIndex++;
                }
            }
            // The apex is the origin lifted by the full Height.
            Transform translation = Transform.Translation((double)this.settings.Height * normal);
            Point3f point3f3 = new Point3f(Convert.ToSingle(origin.X), Convert.ToSingle(origin.Y), Convert.ToSingle(origin.Z));
            point3f3.Transform(translation);
            for (int k = 0; k < columnCount; k++)
            {
                // Counting back from the end, these writes cover exactly the last columnCount
                // slots, which is the final row, and every slot gets the same apex point.
                pointfArray[(pointfArray.Length - k) - 1] = point3f3;
            }
            return pointfArray;
        }
        #endregion
    }
}
