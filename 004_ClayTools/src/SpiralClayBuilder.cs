/*
 * Builds a tapering, tube-like Clay in world XY and then moves it onto the settings' base plane.
 * Build checks the counts and maps the inverted and mirrored flags to a crease type. CreatePoints
 * makes rows+1 rings of columns+1 points. The ring radius steps from Width down to Thickness as
 * the height rises to Height. ClayCreator turns that grid into the clay.
 */
using ClayKernel;
using ClayKernel.Ctor;
using ClayKernel.Operations;
using Rhino.Geometry;
using System;

namespace ClayTools
{
    internal class SpiralClayBuilder
    {
        readonly PanelSettings settings;
        Clay clay;
        /// <summary>
        /// 创建圆柱体
        /// </summary>
        /// <param name="panelSettings"></param>
        public SpiralClayBuilder(PanelSettings panelSettings)
        {
            this.settings = panelSettings;
            this.Build();
        }
        public Clay GetClay()
        {
            return this.clay;
        }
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
            Point3f[] points = this.CreatePoints(this.settings.Columns, this.settings.Rows );
            var creaseType = ClayCreator.CreaseType.NONE;
            // Both flags give BOTH, mirrored alone gives TOP, inverted alone gives BOT, and
            // neither gives NONE.
            if (this.settings.IsInverted && this.settings.IsMirrored)
            { //path 竖线 storke 横线
                creaseType = ClayCreator.CreaseType.BOTH;
            }
            else if (this.settings.IsMirrored)
            {
                creaseType = ClayCreator.CreaseType.TOP;
            }
            else if (this.settings.IsInverted)
            {
                creaseType = ClayCreator.CreaseType.BOT;
            }
            else
            {
                creaseType = ClayCreator.CreaseType.NONE;
            }
            // Grid sizes must match CreatePoints: Columns+1 points per row and Rows+1 rows.
            ClayCreator creator = new ClayCreator(points, this.settings.Columns + 1, this.settings.Rows + 1, creaseType, this.settings.Repeats, this.settings.Multiplier);
            this.clay = creator.Clay;
            // The points are built around the world origin, so one plane-to-plane transform places
            // the result.
            this.clay.Transform(Transform.PlaneToPlane(Plane.WorldXY, this.settings.BasePlane));
            
        }
        /// <summary>
        /// 创建点阵
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="rows"></param>
        /// <returns></returns>
        private Point3f[] CreatePoints(int columns, int rows)
        {
            Point3d origin = Plane.WorldXY.Origin;
            Vector3d normal = Plane.WorldXY.Normal;
            int columnCount = columns + 1;
            int rowCount = rows + 1;
            Point3f[] pointfArray = new Point3f[columnCount * rowCount];
            double angleStep = Rhino.RhinoMath.TwoPI / columns;
            // For example, Width 10, Thickness 2 and rows 4 give a step of 2, so the ring radii
            // are 10, 8, 6, 4 and 2, and the top ring has radius Thickness.
            double widthStep = (this.settings.Width - this.settings.Thickness) / rows;
            double heightStep = this.settings.Height / rows;
            int pointIndex = 0;
            for (int i = 0; i < rowCount; i++)
            {
                Point3f rowStart = new Point3f((float)origin.X, (float)origin.Y, (float)origin.Z);
                rowStart.X += Convert.ToSingle((double)(this.settings.Width - (widthStep * i)));
                for (int j = 0; j < columnCount; j++)
                {
                    double a = angleStep * j;
                    Point3f point = new Point3f(rowStart.X, rowStart.Y, rowStart.Z);
                    // Rotating by j*angleStep closes the ring; the point at j = columns lands on
                    // the point at j = 0.
                    point.Transform(Transform.Rotation(a, normal, origin));
                    // Unlike the ring builder, every row here is lofted, so the top row sits at
                    // the full Height.
                    Transform xf = Transform.Translation((i * heightStep) * normal);
                    point.Transform(xf);
                    pointfArray[pointIndex] = point;
                    pointIndex++;
                }
            }
            return pointfArray;
        }
    }
}
