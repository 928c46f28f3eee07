// Stand-in for RhinoCommon's Rhino.Geometry.Matrix: a dense rows×columns matrix of doubles.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public class Matrix
    {
        double[,] _m;

        public Matrix(int rowCount, int columnCount) { _m = new double[rowCount, columnCount]; }

        public int RowCount => _m.GetLength(0);
        public int ColumnCount => _m.GetLength(1);

        public double this[int row, int column]
        {
            get { return _m[row, column]; }
            set { _m[row, column] = value; }
        }

        public Matrix Duplicate() => new Matrix(0, 0) { _m = (double[,])_m.Clone() };

        public void Transpose()
        {
            var t = new double[ColumnCount, RowCount];
            for (int i = 0; i < RowCount; i++)
                for (int j = 0; j < ColumnCount; j++)
                    t[j, i] = _m[i, j];
            _m = t;
        }

        /// <summary>Gauss-Jordan inversion with partial pivoting; false (matrix unchanged) when a pivot is within zeroTolerance.</summary>
        public bool Invert(double zeroTolerance)
        {
            int n = RowCount;
            if (n != ColumnCount) return false;
            var a = (double[,])_m.Clone();
            var inv = new double[n, n];
            for (int i = 0; i < n; i++) inv[i, i] = 1;
            for (int c = 0; c < n; c++)
            {
                int p = c;
                for (int r = c + 1; r < n; r++) if (Math.Abs(a[r, c]) > Math.Abs(a[p, c])) p = r;
                if (Math.Abs(a[p, c]) <= zeroTolerance) return false;
                for (int k = 0; k < n; k++)
                {
                    var t = a[c, k]; a[c, k] = a[p, k]; a[p, k] = t;
                    t = inv[c, k]; inv[c, k] = inv[p, k]; inv[p, k] = t;
                }
                var d = a[c, c];
                for (int k = 0; k < n; k++) { a[c, k] /= d; inv[c, k] /= d; }
                for (int r = 0; r < n; r++)
                {
                    if (r == c || a[r, c] == 0) continue;
                    var f = a[r, c];
                    for (int k = 0; k < n; k++) { a[r, k] -= f * a[c, k]; inv[r, k] -= f * inv[c, k]; }
                }
            }
            _m = inv;
            return true;
        }
    }
}
