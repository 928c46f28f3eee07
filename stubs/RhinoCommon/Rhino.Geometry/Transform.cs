// Stand-in for RhinoCommon's Rhino.Geometry.Transform: a 4x4 homogeneous matrix with real arithmetic.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Transform : IEquatable<Transform>
    {
        public double M00, M01, M02, M03, M10, M11, M12, M13, M20, M21, M22, M23, M30, M31, M32, M33;

        public Transform(double diagonalValue) : this()
        {
            M00 = M11 = M22 = diagonalValue;
            M33 = 1;
        }

        public static Transform Identity => new Transform(1);
        public static Transform ZeroTransformation => new Transform();
        public static Transform Unset { get { var t = new Transform(); for (int i = 0; i < 16; i++) t[i / 4, i % 4] = RhinoMath.UnsetValue; return t; } }

        public double this[int row, int column]
        {
            get
            {
                switch (row * 4 + column)
                {
                    case 0: return M00; case 1: return M01; case 2: return M02; case 3: return M03;
                    case 4: return M10; case 5: return M11; case 6: return M12; case 7: return M13;
                    case 8: return M20; case 9: return M21; case 10: return M22; case 11: return M23;
                    case 12: return M30; case 13: return M31; case 14: return M32; case 15: return M33;
                }
                throw new IndexOutOfRangeException();
            }
            set
            {
                switch (row * 4 + column)
                {
                    case 0: M00 = value; break; case 1: M01 = value; break; case 2: M02 = value; break; case 3: M03 = value; break;
                    case 4: M10 = value; break; case 5: M11 = value; break; case 6: M12 = value; break; case 7: M13 = value; break;
                    case 8: M20 = value; break; case 9: M21 = value; break; case 10: M22 = value; break; case 11: M23 = value; break;
                    case 12: M30 = value; break; case 13: M31 = value; break; case 14: M32 = value; break; case 15: M33 = value; break;
                    default: throw new IndexOutOfRangeException();
                }
            }
        }

        public bool IsIdentity => this == Identity;

        /// <summary>Whether the linear part is a rotation with uniform scale (and mirror, when its determinant is negative).</summary>
        public TransformSimilarityType SimilarityType
        {
            get
            {
                if (M30 != 0 || M31 != 0 || M32 != 0 || M33 != 1) return TransformSimilarityType.NotSimilarity;
                var c = new[] { new Vector3d(M00, M10, M20), new Vector3d(M01, M11, M21), new Vector3d(M02, M12, M22) };
                var s = c[0].SquareLength;
                if (s <= 0) return TransformSimilarityType.NotSimilarity;
                for (int i = 0; i < 3; i++)
                {
                    if (Math.Abs(c[i].SquareLength - s) > 1e-9 * s) return TransformSimilarityType.NotSimilarity;
                    if (Math.Abs(c[i] * c[(i + 1) % 3]) > 1e-9 * s) return TransformSimilarityType.NotSimilarity;
                }
                return Vector3d.CrossProduct(c[0], c[1]) * c[2] < 0 ? TransformSimilarityType.OrientationReversing : TransformSimilarityType.OrientationPreserving;
            }
        }
        public bool IsValid { get { for (int i = 0; i < 16; i++) if (!RhinoMath.IsValidDouble(this[i / 4, i % 4])) return false; return true; } }

        public static Transform Translation(Vector3d motion) => Translation(motion.X, motion.Y, motion.Z);
        public static Transform Translation(double dx, double dy, double dz)
        {
            var t = Identity;
            t.M03 = dx; t.M13 = dy; t.M23 = dz;
            return t;
        }

        public static Transform Scale(Point3d anchor, double scaleFactor)
        {
            var t = Identity;
            t.M00 = t.M11 = t.M22 = scaleFactor;
            t.M03 = anchor.X * (1 - scaleFactor); t.M13 = anchor.Y * (1 - scaleFactor); t.M23 = anchor.Z * (1 - scaleFactor);
            return t;
        }

        public static Transform Scale(Plane plane, double xScaleFactor, double yScaleFactor, double zScaleFactor)
        {
            var s = Identity;
            s.M00 = xScaleFactor; s.M11 = yScaleFactor; s.M22 = zScaleFactor;
            return ToWorld(plane) * s * FromWorld(plane);
        }

        /// <summary>Rotation about an axis through a center point (right-hand rule).</summary>
        public static Transform Rotation(double angleRadians, Vector3d rotationAxis, Point3d rotationCenter)
        {
            var k = rotationAxis;
            if (!k.Unitize()) return Identity;
            double c = Math.Cos(angleRadians), s = Math.Sin(angleRadians), v = 1 - c;
            var t = Identity;
            t.M00 = c + k.X * k.X * v; t.M01 = k.X * k.Y * v - k.Z * s; t.M02 = k.X * k.Z * v + k.Y * s;
            t.M10 = k.Y * k.X * v + k.Z * s; t.M11 = c + k.Y * k.Y * v; t.M12 = k.Y * k.Z * v - k.X * s;
            t.M20 = k.Z * k.X * v - k.Y * s; t.M21 = k.Z * k.Y * v + k.X * s; t.M22 = c + k.Z * k.Z * v;
            var p = rotationCenter;
            t.M03 = p.X - (t.M00 * p.X + t.M01 * p.Y + t.M02 * p.Z);
            t.M13 = p.Y - (t.M10 * p.X + t.M11 * p.Y + t.M12 * p.Z);
            t.M23 = p.Z - (t.M20 * p.X + t.M21 * p.Y + t.M22 * p.Z);
            return t;
        }

        public static Transform Rotation(double angleRadians, Point3d rotationCenter) => Rotation(angleRadians, Vector3d.ZAxis, rotationCenter);

        /// <summary>Rotation turning startDirection onto endDirection about center.</summary>
        public static Transform Rotation(Vector3d startDirection, Vector3d endDirection, Point3d rotationCenter)
        {
            var axis = Vector3d.CrossProduct(startDirection, endDirection);
            var angle = Vector3d.VectorAngle(startDirection, endDirection);
            if (axis.IsTiny(1e-12))
            {
                if (angle < Math.PI / 2) return Identity;
                axis.PerpendicularTo(startDirection);
            }
            return Rotation(angle, axis, rotationCenter);
        }

        /// <summary>Orthogonal projection onto a plane.</summary>
        public static Transform PlanarProjection(Plane plane)
        {
            var n = plane.ZAxis; n.Unitize();
            var d = new Vector3d(plane.Origin) * n;
            var t = Identity;
            for (int r = 0; r < 3; r++)
            {
                for (int c = 0; c < 3; c++) t[r, c] = (r == c ? 1 : 0) - n[r] * n[c];
                t[r, 3] = n[r] * d;
            }
            return t;
        }

        public static Transform Mirror(Plane mirrorPlane)
        {
            var n = mirrorPlane.ZAxis; n.Unitize();
            var d = new Vector3d(mirrorPlane.Origin) * n;
            var t = Identity;
            for (int r = 0; r < 3; r++)
            {
                for (int c = 0; c < 3; c++) t[r, c] = (r == c ? 1 : 0) - 2 * n[r] * n[c];
                t[r, 3] = 2 * n[r] * d;
            }
            return t;
        }

        public static Transform PlaneToPlane(Plane plane0, Plane plane1) => ToWorld(plane1) * FromWorld(plane0);

        static Transform ToWorld(Plane p)
        {
            var t = Identity;
            for (int r = 0; r < 3; r++)
            {
                t[r, 0] = p.XAxis[r]; t[r, 1] = p.YAxis[r]; t[r, 2] = p.ZAxis[r]; t[r, 3] = p.Origin[r];
            }
            return t;
        }

        static Transform FromWorld(Plane p)
        {
            Transform inv;
            ToWorld(p).TryGetInverse(out inv);
            return inv;
        }

        public bool TryGetInverse(out Transform inverseTransform)
        {
            var a = new double[4, 8];
            for (int r = 0; r < 4; r++)
            {
                for (int c = 0; c < 4; c++) a[r, c] = this[r, c];
                a[r, r + 4] = 1;
            }
            for (int col = 0; col < 4; col++)
            {
                int pivot = col;
                for (int r = col + 1; r < 4; r++) if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                if (Math.Abs(a[pivot, col]) < 1e-300) { inverseTransform = ZeroTransformation; return false; }
                for (int c = 0; c < 8; c++) { var tmp = a[col, c]; a[col, c] = a[pivot, c]; a[pivot, c] = tmp; }
                var p = a[col, col];
                for (int c = 0; c < 8; c++) a[col, c] /= p;
                for (int r = 0; r < 4; r++)
                {
                    if (r == col) continue;
                    var f = a[r, col];
                    if (f == 0) continue;
                    for (int c = 0; c < 8; c++) a[r, c] -= f * a[col, c];
                }
            }
            inverseTransform = new Transform();
            for (int r = 0; r < 4; r++) for (int c = 0; c < 4; c++) inverseTransform[r, c] = a[r, c + 4];
            return true;
        }

        public Transform Transpose()
        {
            var t = new Transform();
            for (int r = 0; r < 4; r++) for (int c = 0; c < 4; c++) t[r, c] = this[c, r];
            return t;
        }

        public static Transform operator *(Transform a, Transform b)
        {
            var t = new Transform();
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    t[r, c] = a[r, 0] * b[0, c] + a[r, 1] * b[1, c] + a[r, 2] * b[2, c] + a[r, 3] * b[3, c];
            return t;
        }

        public static Point3d operator *(Transform m, Point3d p) { p.Transform(m); return p; }
        public static Vector3d operator *(Transform m, Vector3d v) { v.Transform(m); return v; }

        public static bool operator ==(Transform a, Transform b)
        {
            for (int i = 0; i < 16; i++) if (a[i / 4, i % 4] != b[i / 4, i % 4]) return false;
            return true;
        }
        public static bool operator !=(Transform a, Transform b) => !(a == b);

        public bool Equals(Transform other) => this == other;
        public override bool Equals(object obj) => obj is Transform && this == (Transform)obj;
        public override int GetHashCode() { int h = 0; for (int i = 0; i < 16; i++) h = h * 31 + this[i / 4, i % 4].GetHashCode(); return h; }
    
        public static Transform Mirror(Point3d pointOnMirrorPlane, Vector3d normalToMirrorPlane) => Mirror(new Plane(pointOnMirrorPlane, normalToMirrorPlane));

        /// <summary>The 16 values, row by row, or column by column (as OpenGL reads them) when rowDominant is false.</summary>
        public float[] ToFloatArray(bool rowDominant)
        {
            var values = new float[16];
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    values[rowDominant ? r * 4 + c : c * 4 + r] = (float)this[r, c];
            return values;
        }
}
}
