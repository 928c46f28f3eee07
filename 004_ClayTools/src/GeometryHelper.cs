/*
 * Holds a few numeric settings plus independent vector, matrix and list routines over RhinoCommon
 * points and 4×4 arrays. The Point3f/Point3d routines take a result struct by value, fill it and
 * return it, so callers must use the return value. MultiplyMatrices, InvertMatrix and the array
 * TransformPoint overloads share one row-vector layout, entry [r,c] or flat index 4*r+c, while the
 * Transform overload uses Rhino's column-vector form. The two FindRunBounds methods scan an int
 * list for runs of equal values around an index. Each method works only on its arguments, so calls
 * need no order.
 */
using Rhino.Geometry;
using System;
using System.Collections.Generic;

namespace ClayTools
{
	public class GeometryHelper
	{
		public float MaxDistance;

		public uint Mask;

		public int Budget;

		public double MinValue;

		public double MaxValue;

		public double Epsilon;

		public double HalfPi;

		public double Tolerance = 1E-15;

		public int Step = 1;

		public int ActiveGroup;

		public GeometryHelper()
		{
			this.MaxDistance = 100f;
			this.Step = 1;
			// MinValue and MaxValue start unbounded, at negative and positive infinity.
			this.MinValue = double.NegativeInfinity;
			this.MaxValue = double.PositiveInfinity;
			this.Epsilon = 0.001;
			// This literal is π/2.
			this.HalfPi = 1.5707963267948966;
		}

		/// <summary>
		/// Raises value to a floor of 100000: 5000 gives 100000, while 250000 is returned
		/// unchanged.
		/// </summary>
		public int ClampToBudget(int value)
		{
			return (value >= 100000) ? value : 100000;
		}

		/// <summary>
		/// Keeps the first occurrence of each object and drops later ones by reference identity,
		/// not Equals, so list order is kept; two null entries also count as duplicates. The
		/// pairwise scan costs O(n²).
		/// </summary>
		public void RemoveDuplicateReferences(List<OctreeNode> items)
		{
			for (int i = 0; i < items.Count; i++)
			{
				for (int j = i + 1; j < items.Count; j++)
				{
					if ((object)items[i] == (object)items[j])
					{
						items.RemoveAt(j);
						// RemoveAt shifts later items left, so j steps back to recheck the item
						// that moved into slot j.
						j--;
					}
				}
			}
		}

		/// <summary>
		/// Point3f is a struct, so result arrives as a copy and only the returned value carries a −
		/// b.
		/// </summary>
		public Point3f Subtract(Point3f result, Point3f a, Point3f b)
		{
			result.X = a.X - b.X;
			result.Y = a.Y - b.Y;
			result.Z = a.Z - b.Z;
			return result;
		}

		public Point3d Subtract(Point3d result, Point3d a, Point3d b)
		{
			result.X = a.X - b.X;
			result.Y = a.Y - b.Y;
			result.Z = a.Z - b.Z;
			return result;
		}

		public float SquaredLength(Point3f point)
		{
			float x = point.X;
			float y = point.Y;
			float z = point.Z;
			return x * x + y * y + z * z;
		}

		public float Length(Point3f point)
		{
			float x = point.X;
			float y = point.Y;
			float z = point.Z;
			// The sum of squares is formed in float before widening, so components beyond about
			// 1.8e19 already give infinity.
			return (float)System.Math.Sqrt((double)(x * x + y * y + z * z));
		}

		/// <summary>
		/// Right-handed a × b, for example (1,0,0) × (0,1,0) gives (0,0,1).
		/// </summary>
		public Point3f Cross(Point3f result, Point3f a, Point3f b)
		{
			float x = a.X;
			float y = a.Y;
			float z = a.Z;
			float x2 = b.X;
			float y2 = b.Y;
			float z2 = b.Z;
			result.X = y * z2 - z * y2;
			result.Y = z * x2 - x * z2;
			result.Z = x * y2 - y * x2;
			return result;
		}

		public Point3d Cross(Point3d result, Point3d a, Point3d b)
		{
			double x = a.X;
			double y = a.Y;
			double z = a.Z;
			double x2 = b.X;
			double y2 = b.Y;
			double z2 = b.Z;
			result.X = y * z2 - z * y2;
			result.Y = z * x2 - x * z2;
			result.Z = x * y2 - y * x2;
			return result;
		}

		public float Dot(Point3f a, Point3f b)
		{
			return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
		}

		public double Dot(Point3d a, Point3d b)
		{
			return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
		}

		public double SquaredLength(Point3d point)
		{
			double x = point.X;
			double y = point.Y;
			double z = point.Z;
			return x * x + y * y + z * z;
		}

		/// <summary>
		/// Gives origin + direction·distance; direction is not normalized, so distance is measured
		/// in multiples of its length.
		/// </summary>
		public Point3d OffsetBy(Point3d result, Point3d origin, Point3d direction, double distance)
		{
			result.X = origin.X + direction.X * distance;
			result.Y = origin.Y + direction.Y * distance;
			result.Z = origin.Z + direction.Z * distance;
			return result;
		}

		/// <summary>
		/// Reads a and b as flat row-major 4×4 arrays and writes result[i,j] = Σk b[4i+k]·a[4k+j],
		/// that is B·A; under the row-vector TransformPoint a vector then goes through B first,
		/// then A. The products and sums are done in float and widened only when stored. result
		/// must already be at least 4×4.
		/// </summary>
		public double[,] MultiplyMatrices(double[,] result, float[] a, float[] b)
		{
			float a00 = a[0];
			float a01 = a[1];
			float a02 = a[2];
			float a03 = a[3];
			float a10 = a[4];
			float a11 = a[5];
			float a12 = a[6];
			float a13 = a[7];
			float a20 = a[8];
			float a21 = a[9];
			float a22 = a[10];
			float a23 = a[11];
			float a30 = a[12];
			float a31 = a[13];
			float a32 = a[14];
			float a33 = a[15];
			float b0 = b[0];
			float b1 = b[1];
			float b2 = b[2];
			float b3 = b[3];
			result[0, 0] = b0 * a00 + b1 * a10 + b2 * a20 + b3 * a30;
			result[0, 1] = b0 * a01 + b1 * a11 + b2 * a21 + b3 * a31;
			result[0, 2] = b0 * a02 + b1 * a12 + b2 * a22 + b3 * a32;
			result[0, 3] = b0 * a03 + b1 * a13 + b2 * a23 + b3 * a33;
			b0 = b[4];
			b1 = b[5];
			b2 = b[6];
			b3 = b[7];
			result[1, 0] = b0 * a00 + b1 * a10 + b2 * a20 + b3 * a30;
			result[1, 1] = b0 * a01 + b1 * a11 + b2 * a21 + b3 * a31;
			result[1, 2] = b0 * a02 + b1 * a12 + b2 * a22 + b3 * a32;
			result[1, 3] = b0 * a03 + b1 * a13 + b2 * a23 + b3 * a33;
			b0 = b[8];
			b1 = b[9];
			b2 = b[10];
			b3 = b[11];
			result[2, 0] = b0 * a00 + b1 * a10 + b2 * a20 + b3 * a30;
			result[2, 1] = b0 * a01 + b1 * a11 + b2 * a21 + b3 * a31;
			result[2, 2] = b0 * a02 + b1 * a12 + b2 * a22 + b3 * a32;
			result[2, 3] = b0 * a03 + b1 * a13 + b2 * a23 + b3 * a33;
			b0 = b[12];
			b1 = b[13];
			b2 = b[14];
			b3 = b[15];
			result[3, 0] = b0 * a00 + b1 * a10 + b2 * a20 + b3 * a30;
			result[3, 1] = b0 * a01 + b1 * a11 + b2 * a21 + b3 * a31;
			result[3, 2] = b0 * a02 + b1 * a12 + b2 * a22 + b3 * a32;
			result[3, 3] = b0 * a03 + b1 * a13 + b2 * a23 + b3 * a33;
			return result;
		}

		public Point3d TransformPoint(Point3d result, Point3d point, Transform xform)
		{
			double x = point[0];
			double y = point[1];
			double z = point[2];
			// Column-vector convention: the point is xform times (x, y, z, 1). The M3? row gives
			// the homogeneous w, and M?3 holds the translation.
			double w = xform.M30 * x + xform.M31 * y + xform.M32 * z + xform.M33;
			// A zero w skips the perspective divide rather than dividing by zero; for an affine
			// matrix w is 1, so translating (1,2,3) with M03 = 5 gives (6,2,3).
			if (w == 0.0)
			{
				w = 1.0;
			}
			result[0] = (xform.M00 * x + xform.M01 * y + xform.M02 * z + xform.M03) / w;
			result[1] = (xform.M10 * x + xform.M11 * y + xform.M12 * z + xform.M13) / w;
			result[2] = (xform.M20 * x + xform.M21 * y + xform.M22 * z + xform.M23) / w;
			return result;
		}

		/// <summary>
		/// Row-vector product: result[j] = Σi vector[i]·matrix[i,j], so translation sits in row 3.
		/// No divide by w is done and all four components are returned; vector needs at least four
		/// entries.
		/// </summary>
		public void TransformPoint(out double[] result, double[] vector, double[,] matrix)
		{
			result = new double[4];
			double x = vector[0];
			double y = vector[1];
			double z = vector[2];
			double w = vector[3];
			result[0] = matrix[0, 0] * x + matrix[1, 0] * y + matrix[2, 0] * z + matrix[3, 0] * w;
			result[1] = matrix[0, 1] * x + matrix[1, 1] * y + matrix[2, 1] * z + matrix[3, 1] * w;
			result[2] = matrix[0, 2] * x + matrix[1, 2] * y + matrix[2, 2] * z + matrix[3, 2] * w;
			result[3] = matrix[0, 3] * x + matrix[1, 3] * y + matrix[2, 3] * z + matrix[3, 3] * w;
		}

		/// <summary>
		/// Same row-vector product as the double overload, with matrix[r,c] read from flat index
		/// 4*r+c.
		/// </summary>
		public void TransformPoint(out float[] result, float[] vector, float[] matrix)
		{
			result = new float[4];
			float x = vector[0];
			float y = vector[1];
			float z = vector[2];
			float w = vector[3];
			result[0] = matrix[0] * x + matrix[4] * y + matrix[8] * z + matrix[12] * w;
			result[1] = matrix[1] * x + matrix[5] * y + matrix[9] * z + matrix[13] * w;
			result[2] = matrix[2] * x + matrix[6] * y + matrix[10] * z + matrix[14] * w;
			result[3] = matrix[3] * x + matrix[7] * y + matrix[11] * z + matrix[15] * w;
		}

		/// <summary>
		/// (0,0,0) and (1,2,2) give 9; callers compare against squared limits to avoid a square
		/// root.
		/// </summary>
		public double SquaredDistance(Point3d a, Point3d b)
		{
			double dx = b[0] - a[0];
			double dy = b[1] - a[1];
			double dz = b[2] - a[2];
			return dx * dx + dy * dy + dz * dz;
		}

		public Point3d Scale(Point3d result, Point3d point, double factor)
		{
			result[0] = point[0] * factor;
			result[1] = point[1] * factor;
			result[2] = point[2] * factor;
			return result;
		}

		/// <summary>
		/// The float factor is widened to double before each multiply.
		/// </summary>
		public Point3d Scale(Point3d result, Vector3d vector, float factor)
		{
			result[0] = vector[0] * factor;
			result[1] = vector[1] * factor;
			result[2] = vector[2] * factor;
			return result;
		}

		/// <summary>
		/// Inverts by cofactors built from 2×2 minors: s0–s5 come from rows 0–1, c0–c5 from rows
		/// 2–3, and their signed products form the determinant. Every entry is read into locals
		/// first, so result may be the same array as matrix. For the identity, s0 = c5 = 1 and the
		/// rest are 0, giving det 1 and result[0,0] = m11·c5 = 1.
		/// </summary>
		public double[,] InvertMatrix(double[,] result, double[,] matrix)
		{
			double m00 = matrix[0, 0];
			double m01 = matrix[0, 1];
			double m02 = matrix[0, 2];
			double m03 = matrix[0, 3];
			double m10 = matrix[1, 0];
			double m11 = matrix[1, 1];
			double m12 = matrix[1, 2];
			double m13 = matrix[1, 3];
			double m20 = matrix[2, 0];
			double m21 = matrix[2, 1];
			double m22 = matrix[2, 2];
			double m23 = matrix[2, 3];
			double m30 = matrix[3, 0];
			double m31 = matrix[3, 1];
			double m32 = matrix[3, 2];
			double m33 = matrix[3, 3];
			double s0 = m00 * m11 - m01 * m10;
			double s1 = m00 * m12 - m02 * m10;
			double s2 = m00 * m13 - m03 * m10;
			double s3 = m01 * m12 - m02 * m11;
			double s4 = m01 * m13 - m03 * m11;
			double s5 = m02 * m13 - m03 * m12;
			double c0 = m20 * m31 - m21 * m30;
			double c1 = m20 * m32 - m22 * m30;
			double c2 = m20 * m33 - m23 * m30;
			double c3 = m21 * m32 - m22 * m31;
			double c4 = m21 * m33 - m23 * m31;
			double c5 = m22 * m33 - m23 * m32;
			double det = s0 * c5 - s1 * c4 + s2 * c3 + s3 * c2 - s4 * c1 + s5 * c0;
			// Only an exact zero counts as singular; null is returned and result is left
			// untouched, while a tiny nonzero determinant still divides.
			if (det == 0.0)
			{
				return null;
			}
			det = 1.0 / det;
			result[0, 0] = (m11 * c5 - m12 * c4 + m13 * c3) * det;
			result[0, 1] = (m02 * c4 - m01 * c5 - m03 * c3) * det;
			result[0, 2] = (m31 * s5 - m32 * s4 + m33 * s3) * det;
			result[0, 3] = (m22 * s4 - m21 * s5 - m23 * s3) * det;
			result[1, 0] = (m12 * c2 - m10 * c5 - m13 * c1) * det;
			result[1, 1] = (m00 * c5 - m02 * c2 + m03 * c1) * det;
			result[1, 2] = (m32 * s2 - m30 * s5 - m33 * s1) * det;
			result[1, 3] = (m20 * s5 - m22 * s2 + m23 * s1) * det;
			result[2, 0] = (m10 * c4 - m11 * c2 + m13 * c0) * det;
			result[2, 1] = (m01 * c2 - m00 * c4 - m03 * c0) * det;
			result[2, 2] = (m30 * s4 - m31 * s2 + m33 * s0) * det;
			result[2, 3] = (m21 * s2 - m20 * s4 - m23 * s0) * det;
			result[3, 0] = (m11 * c1 - m10 * c3 - m12 * c0) * det;
			result[3, 1] = (m00 * c3 - m01 * c1 + m02 * c0) * det;
			result[3, 2] = (m31 * s1 - m30 * s3 - m32 * s0) * det;
			result[3, 3] = (m20 * s3 - m21 * s1 + m22 * s0) * det;
			return result;
		}

		/// <summary>
		/// Each value is used as value − 1 clamped at 0. current is that for values[index]; the
		/// first loop walks back to the nearest earlier entry whose adjusted value differs and
		/// returns it as previous, or previous equals current when the walk reaches index 0 or
		/// current is 0. start ends on the entry just before the run. For values [1,3,5,5,5] and
		/// index 4: current 4, previous 2, start 1.
		/// </summary>
		public void FindRunBounds(List<int> values, int index, out int start, out int current, out int previous)
		{
			int position = index;
			int previousPosition = (position - 1 < 0) ? 0 : (position - 1);
			current = (values[position] - 1 < 0) ? 0 : (values[position] - 1);
			previous = ((values[previousPosition] - 1 < 0) ? 0 : (values[previousPosition] - 1));
			bool searching = true;
			while (searching)
			{
				if (previous != current)
				{
					searching = false;
					continue;
				}
				if (previous == 0 || previousPosition == 0)
				{
					searching = false;
					continue;
				}
				position--;
				previousPosition = ((position - 1 < 0) ? 0 : (position - 1));
				previous = ((values[previousPosition] - 1 < 0) ? 0 : (values[previousPosition] - 1));
			}
			start = index;
			start = ((start - 1 < 0) ? 0 : (start - 1));
			searching = true;
			while (searching)
			{
				// This test uses the unclamped values[start] − 1, so an entry of 0 gives −1 and
				// ends the run even when current is 0.
				if (start == 0 || values[start] - 1 != current)
				{
					searching = false;
				}
				else
				{
					start = ((start - 1 < 0) ? 0 : (start - 1));
				}
			}
		}

		/// <summary>
		/// Scans from the list end down toward index, leaving current as the adjusted value at
		/// index + 1, or at the last entry visited before a 0. If index is at or past the last slot
		/// the loop never runs and current stays the unclamped last value − 1. The list must be
		/// non-empty or the first read throws.
		/// </summary>
		public void FindRunBoundsBackward(List<int> values, int index, out int start, out int current, out int previous)
		{
			current = values[values.Count - 1] - 1;
			previous = ((values[0] - 1 < 0) ? 0 : (values[0] - 1));
			bool searching = true;
			int i;
			for (i = values.Count - 1; i > index; i--)
			{
				if (values[i] == 0)
				{
					break;
				}
				current = ((values[i] - 1 < 0) ? 0 : (values[i] - 1));
			}
			int previousIndex = (i < 0) ? 0 : i;
			// From where the forward scan stopped, previous walks down to the nearest entry whose
			// adjusted value differs from current, or to values[0].
			previous = ((i < 0) ? 0 : ((values[previousIndex] - 1 < 0) ? 0 : (values[previousIndex] - 1)));
			while (searching)
			{
				if (previous != current)
				{
					searching = false;
				}
				else if (i <= 0)
				{
					searching = false;
				}
				else
				{
					i--;
					previous = ((values[i] - 1 < 0) ? 0 : (values[i] - 1));
				}
			}
			searching = true;
			// start moves forward from index past entries equal to values[index], capped at the
			// last slot. For values [2,4,4,7] and index 1: current 3, previous 1, start 3.
			start = index;
			while (searching)
			{
				if (start >= values.Count - 1)
				{
					searching = false;
				}
				else if (values[start] != values[index])
				{
					searching = false;
				}
				else
				{
					start++;
				}
			}
		}
	}
}
