/*
 * Builds a closed cylinder-like Clay from a grid of points and stores it for GetClay. The
 * constructor copies the settings into fields, and then Build runs once. Build checks the inputs
 * and picks a crease type from the inverted and mirrored flags. CreatePoints fills a (columns+1)
 * by (rows+1) ring of points around the base plane's normal. ClayCreator then turns that grid into
 * the clay.
 */
using ClayKernel;
using ClayKernel.Ctor;
using Rhino.Geometry;

namespace ClayTools
{
    internal class CylinderClayBuilder
    {
        readonly int multiplier;
        readonly int repeats;
        readonly bool isInverted;
        readonly bool isMirrored;
        readonly double height;
        readonly double depth;
        readonly int columns;
        readonly int rows;
        /// <summary>
        /// Stays null when Build rejects the settings, so GetClay can return null.
        /// </summary>
        Clay clay;
        Plane plane;
        public CylinderClayBuilder(FrameSettings settings)
        {
            this.plane = settings.BasePlane;
            this.columns = settings.Columns;
            this.rows = settings.Rows;
            this.depth = settings.Depth;
            this.height = settings.Height;
            this.repeats = settings.Repeats;
            this.multiplier = settings.Multiplier;
            this.isInverted = settings.IsInverted;
            this.isMirrored = settings.IsMirrored;
            this.Build();
        }
        public Clay GetClay()
        {
            return this.clay;
        }
        #region 核心方法
        private void Build()
        {
            // Any zero or negative count, depth or height makes Build stop here with no clay.
            if (this.columns < 1)
            {
                return;
            }
            if (this.rows < 1)
            {
                return;
            }
            if (this.depth <= 0.0 || this.height <= 0.0)
            {
                return;
            }
            Point3f[] points = this.CreatePoints();
            var creaseType = ClayCreator.CreaseType.NONE;
            // Both flags give BOTH, mirrored alone gives TOP, inverted alone gives BOT, and
            // neither gives NONE.
            if (this.isInverted && this.isMirrored)
            {
                creaseType = ClayCreator.CreaseType.BOTH;
            }
            else if (this.isMirrored)
            {
                creaseType = ClayCreator.CreaseType.TOP;
            }
            else if (this.isInverted)
            {
                creaseType = ClayCreator.CreaseType.BOT;
            }
            else
            {
                creaseType = ClayCreator.CreaseType.NONE;
            }
            // The grid sizes passed here must match the point layout in CreatePoints: columns+1
            // points per row and rows+1 rows.
            ClayCreator creator = new ClayCreator(points, this.columns + 1, this.rows + 1, creaseType, this.repeats, this.multiplier);
            this.clay = creator.Clay;
        }
        /// <summary>
        /// 生成点集
        /// </summary>
        /// <returns></returns>
        private Point3f[] CreatePoints()
        {
            int columnCount = this.columns + 1;
            int rowCount = this.rows + 1;
            Point3f[] pointfArray = new Point3f[columnCount * rowCount];
            // For example, columns = 4 gives a step of π/2, so indexU 0..4 sweeps 0 to 2π and the
            // last column lands on the first.
            double angleStep = Rhino.RhinoMath.TwoPI / this.columns;
            Vector3d zZXScale = new Vector3d(this.plane.XAxis);
            zZXScale.Unitize();
            Vector3d v = new Vector3d(this.plane.Normal);
            v.Unitize();
            Point3f basePoint = new Point3f((float)this.plane.Origin.X, (float)this.plane.Origin.Y, (float)this.plane.Origin.Z);
            // The row start sits depth units out along the unit X axis of the plane, so depth acts
            // as the radius.
            basePoint.Transform(Transform.Translation(zZXScale * this.depth));
            double heightStep = this.height / this.rows;
            for (int indexV = 0; indexV < rowCount; indexV++)
            {
                Point3f rowStart = new Point3f(basePoint.X, basePoint.Y, basePoint.Z);
                // Each row is lifted heightStep times its index along the normal; with height 10
                // and rows 2 the rows sit at 0, 5 and 10.
                rowStart.Transform(Transform.Translation(v * heightStep * indexV));
                for (int indexU = 0; indexU < columnCount; indexU++)
                {
                    Point3f point3f = new Point3f(rowStart.X, rowStart.Y, rowStart.Z);
                    // Points rotate about the plane's normal through the plane origin, not about
                    // the shifted base point, which keeps every row centred on the axis.
                    Transform xf = Transform.Rotation((angleStep * indexU), v, this.plane.Origin);
                    point3f.Transform(xf);
                    // The array is row-major: for columns = 4, the point at indexU 2 in row 1 goes
                    // to 2 + 1*5 = 7.
                    int index = indexU + (indexV * columnCount);
                    pointfArray[index] = point3f;
                }
            }
            return pointfArray;
        }
        #endregion
    }
}
