using Rhino.Geometry;
namespace ClayTools
{
    /// <summary>
    /// 以列表的方式表示矩阵，且提供矩阵运算和投影与反投影变换的功能。
    /// </summary>
    public class ViewProjector
    {
        /// <summary>
        /// 三维场景绘图控件窗口高度
        /// </summary>
        float WindowH;
        /// <summary>
        /// 三维场景绘图控件窗口宽度
        /// </summary>
        float WindowW;
        /// <summary>
        /// 投影变换矩阵
        /// </summary>
        float[] ProjMatrix;
        /// <summary>
        /// ModelView矩阵
        /// </summary>
        float[] ModelViewMatrix;

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="projMatrix">投影矩阵</param>
        /// <param name="modelview">模型视图矩阵</param>
        /// <param name="w">窗口宽度</param>
        /// <param name="h">窗口高度</param>
        public ViewProjector(
             float[] projMatrix, float[] modelview,
            int w,int h)
        {
            // The model-view matrix is applied first and the projection matrix second, in both
            // directions; the arrays are kept as passed rather than copied.
            ProjMatrix = projMatrix;
            ModelViewMatrix = modelview;
            WindowW = w;
            WindowH = h;
        }

        /// <summary>
        /// 投影变换函数(三维场景的坐标点投影到窗口坐标)。
        /// </summary>
        /// <param name="pt">世界坐标点</param>
        /// <returns>返回在三维场景中世界坐标点映射到窗口坐标点</returns>
        public Point3f ProjectToScreen(Point3d pt)
        {
            GeometryHelper helper = new GeometryHelper();
            float[] B = new float[4] { 0, 0, 0, 1 };
            B[0] = (float)pt.X;
            B[1] = (float)pt.Y;
            B[2] = (float)pt.Z;
            B[3] = 1;
            // Model-view is applied before projection here, and UnprojectFromScreen multiplies the
            // same two matrices, so the inverse there matches this order.
            helper.TransformPoint(out B, B, ModelViewMatrix);
            helper.TransformPoint(out B, B, ProjMatrix);

            // Dividing by the homogeneous w gives normalized coordinates in [-1, 1]; w of zero
            // gives infinities.
            float w = B[3];

            float h = WindowH;
            // Maps [-1, 1] to pixels with y flipped so the origin is top-left, and depth to [0,
            // 1]. Example: x_ndc 0 in an 800-wide window gives 400.
            return new Point3f(
                                    (B[0] / w + 1) * WindowW * 0.5f,
                          h - (B[1] / w + 1) * h * 0.5f,
                (B[2] / w + 1) * 0.5f);
        }

        /// <summary>
        /// 投影的反变换(将三位场景绘制控件上的点映射世界坐标点)。
        /// </summary>
        /// <param name="x">点在窗口上的水平坐标</param>
        /// <param name="y">点在窗口上的垂直坐标</param>
        /// <param name="z">转化后点的Z坐标</param>
        /// <returns>返回在三维场景中世界坐标</returns>
        public Point3d UnprojectFromScreen(float x, float y, float z)
        {
            GeometryHelper helper = new GeometryHelper();
            double[,] matrix = new double[4, 4];
            matrix[0, 0] = 1;
            matrix[0, 1] = 0;
            matrix[0, 2] = 0;
            matrix[0, 3] = 0;
            matrix[1, 0] = 0;
            matrix[1, 1] = 1;
            matrix[1, 2] = 0;
            matrix[1, 3] = 0;
            matrix[2, 0] = 0;
            matrix[2, 1] = 0;
            matrix[2, 2] = 1;
            matrix[2, 3] = 0;
            matrix[3, 0] = 0;
            matrix[3, 1] = 0;
            matrix[3, 2] = 0;
            matrix[3, 3] = 1;

            double[] v = new double[4] { 0, 0, 0, 1 };

            float h = WindowH;

            // Inverse of ProjectToScreen's mapping: x 400 in an 800-wide window gives 0, and z 0.5
            // gives depth 0.
            v[0] = 2d * x /
                WindowW - 1;
            v[1] = (h - 2d * y) /
                h;
            v[2] = 2d * z - 1;
            v[3] = 1;

            // The identity set above is the starting factor, so the product combines the
            // model-view and projection matrices in the order used when projecting.
            matrix = helper.MultiplyMatrices(
                matrix,
                ProjMatrix, ModelViewMatrix);
            helper.TransformPoint(
                out v, v,
                helper.InvertMatrix(matrix, matrix));
            // Divides by w to go back from homogeneous to world coordinates.
            double w = v[3];

            return new Point3d(v[0] / w,
                               v[1] / w,
                               v[2] / w);
        }

    }
}
