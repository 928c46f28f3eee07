using Rhino.Geometry;
using System;
using System.Collections.Generic;

namespace ClayTools
{
	/// <summary>
	/// Stateless vector and matrix helpers. The public fields are only set here and are not read by
	/// any method in this class.
	/// </summary>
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
			this.MinValue = double.NegativeInfinity;
			this.MaxValue = double.PositiveInfinity;
			this.Epsilon = 0.001;
			// π/2 as a double literal.
			this.HalfPi = 1.5707963267948966;
		}

		public int ClampToBudget(int value)
		{
			// Lower bound, not a clamp. Any value below 100000 becomes 100000, and larger values
			// pass through unchanged.
			return (value >= 100000) ? value : 100000;
		}

		public void RemoveDuplicateReferences(List<OctreeNode> items)
		{
			for (int i = 0; i < items.Count; i++)
			{
				for (int j = i + 1; j < items.Count; j++)
				{
					// Compares object identity rather than Equals, so two distinct nodes with
					// equal contents both stay.
					if ((object)items[i] == (object)items[j])
					{
						// Stepping j back after RemoveAt rechecks the element that shifted into
						// slot j.
						items.RemoveAt(j);
						j--;
					}
				}
			}
		}

		/// <summary>
		/// Point3f and Point3d are structs, so result arrives as a copy. Callers must use the
		/// returned value, because the argument they passed is not changed.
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
			// The sum of squares is taken in float before widening, so very large components can
			// overflow to infinity before the square root.
			return (float)System.Math.Sqrt((double)(x * x + y * y + z * z));
		}

		public Point3f Cross(Point3f result, Point3f a, Point3f b)
		{
			float x = a.X;
			float y = a.Y;
			float z = a.Z;
			float x2 = b.X;
			float y2 = b.Y;
			float z2 = b.Z;
			// Right-handed cross product. Swapping a and b negates the result.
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

		public Point3d OffsetBy(Point3d result, Point3d origin, Point3d direction, double distance)
		{
			// direction is not normalised here, so the step length is |direction| * distance.
			result.X = origin.X + direction.X * distance;
			result.Y = origin.Y + direction.Y * distance;
			result.Z = origin.Z + direction.Z * distance;
			return result;
		}

		/// <summary>
		/// Treats a and b as flat row-major 4x4 arrays and computes b × a, with result[i,j] = Σk
		/// b[4i+k] * a[4k+j]. Each product and sum is done in float and only the final value is
		/// widened to double.
		/// </summary>
		public double[,] MultiplyMatrices(double[,] result, float[] a, float[] b)
		{
			float num = a[0];
			float num2 = a[1];
			float num3 = a[2];
			float num4 = a[3];
			float num5 = a[4];
			float num6 = a[5];
			float num7 = a[6];
			float num8 = a[7];
			float num9 = a[8];
			float num10 = a[9];
			float num11 = a[10];
			float num12 = a[11];
			float num13 = a[12];
			float num14 = a[13];
			float num15 = a[14];
			float num16 = a[15];
			float num17 = b[0];
			float num18 = b[1];
			float num19 = b[2];
			float num20 = b[3];
			// Row 0 of the result uses row 0 of b. The same pattern repeats for rows 1 to 3,
			// reloading b four values at a time.
			result[0, 0] = (double)(num17 * num + num18 * num5 + num19 * num9 + num20 * num13);
			result[0, 1] = (double)(num17 * num2 + num18 * num6 + num19 * num10 + num20 * num14);
			result[0, 2] = (double)(num17 * num3 + num18 * num7 + num19 * num11 + num20 * num15);
			result[0, 3] = (double)(num17 * num4 + num18 * num8 + num19 * num12 + num20 * num16);
			num17 = b[4];
			num18 = b[5];
			num19 = b[6];
			num20 = b[7];
			result[1, 0] = (double)(num17 * num + num18 * num5 + num19 * num9 + num20 * num13);
			result[1, 1] = (double)(num17 * num2 + num18 * num6 + num19 * num10 + num20 * num14);
			result[1, 2] = (double)(num17 * num3 + num18 * num7 + num19 * num11 + num20 * num15);
			result[1, 3] = (double)(num17 * num4 + num18 * num8 + num19 * num12 + num20 * num16);
			num17 = b[8];
			num18 = b[9];
			num19 = b[10];
			num20 = b[11];
			result[2, 0] = (double)(num17 * num + num18 * num5 + num19 * num9 + num20 * num13);
			result[2, 1] = (double)(num17 * num2 + num18 * num6 + num19 * num10 + num20 * num14);
			result[2, 2] = (double)(num17 * num3 + num18 * num7 + num19 * num11 + num20 * num15);
			result[2, 3] = (double)(num17 * num4 + num18 * num8 + num19 * num12 + num20 * num16);
			num17 = b[12];
			num18 = b[13];
			num19 = b[14];
			num20 = b[15];
			result[3, 0] = (double)(num17 * num + num18 * num5 + num19 * num9 + num20 * num13);
			result[3, 1] = (double)(num17 * num2 + num18 * num6 + num19 * num10 + num20 * num14);
			result[3, 2] = (double)(num17 * num3 + num18 * num7 + num19 * num11 + num20 * num15);
			result[3, 3] = (double)(num17 * num4 + num18 * num8 + num19 * num12 + num20 * num16);
			return result;
		}

		public Point3d TransformPoint(Point3d result, Point3d point, Transform xform)
		{
			double num = point[0];
			double num2 = point[1];
			double num3 = point[2];
			// Column-vector convention: the point is xform times (x, y, z, 1). The M3? row gives
			// the homogeneous w, and M?3 holds the translation.
			double num4 = xform.M30 * num + xform.M31 * num2 + xform.M32 * num3 + xform.M33;
			// A zero w is replaced by 1 so the divide cannot produce infinity. The point is then
			// returned unprojected, not rejected.
			if (num4 == 0.0)
			{
				num4 = 1.0;
			}
			result[0] = (xform.M00 * num + xform.M01 * num2 + xform.M02 * num3 + xform.M03) / num4;
			result[1] = (xform.M10 * num + xform.M11 * num2 + xform.M12 * num3 + xform.M13) / num4;
			result[2] = (xform.M20 * num + xform.M21 * num2 + xform.M22 * num3 + xform.M23) / num4;
			return result;
		}

		/// <summary>
		/// The result is always a new 4-element array. It holds the row vector times matrix,
		/// result[j] = Σi vector[i] * matrix[i,j], with no division by w.
		/// </summary>
		public void TransformPoint(out double[] result, double[] vector, double[,] matrix)
		{
			result = new double[4];
			double num = vector[0];
			double num2 = vector[1];
			double num3 = vector[2];
			double num4 = vector[3];
			result[0] = matrix[0, 0] * num + matrix[1, 0] * num2 + matrix[2, 0] * num3 + matrix[3, 0] * num4;
			result[1] = matrix[0, 1] * num + matrix[1, 1] * num2 + matrix[2, 1] * num3 + matrix[3, 1] * num4;
			result[2] = matrix[0, 2] * num + matrix[1, 2] * num2 + matrix[2, 2] * num3 + matrix[3, 2] * num4;
			result[3] = matrix[0, 3] * num + matrix[1, 3] * num2 + matrix[2, 3] * num3 + matrix[3, 3] * num4;
		}

		public void TransformPoint(out float[] result, float[] vector, float[] matrix)
		{
			result = new float[4];
			float num = vector[0];
			float num2 = vector[1];
			float num3 = vector[2];
			float num4 = vector[3];
			// Same product as the double[,] overload, with the matrix flattened row-major: element
			// [i,j] is at 4i+j.
			result[0] = matrix[0] * num + matrix[4] * num2 + matrix[8] * num3 + matrix[12] * num4;
			result[1] = matrix[1] * num + matrix[5] * num2 + matrix[9] * num3 + matrix[13] * num4;
			result[2] = matrix[2] * num + matrix[6] * num2 + matrix[10] * num3 + matrix[14] * num4;
			result[3] = matrix[3] * num + matrix[7] * num2 + matrix[11] * num3 + matrix[15] * num4;
		}

		public double SquaredDistance(Point3d a, Point3d b)
		{
			double num = b[0] - a[0];
			double num2 = b[1] - a[1];
			double num3 = b[2] - a[2];
			return num * num + num2 * num2 + num3 * num3;
		}

		public Point3d Scale(Point3d result, Point3d point, double factor)
		{
			result[0] = point[0] * factor;
			result[1] = point[1] * factor;
			result[2] = point[2] * factor;
			return result;
		}

		public Point3d Scale(Point3d result, Vector3d vector, float factor)
		{
			// The float factor is widened to double before each multiply.
			result[0] = vector[0] * factor;
			result[1] = vector[1] * factor;
			result[2] = vector[2] * factor;
			return result;
		}

		/// <summary>
		/// All sixteen inputs are read into locals before any write, so result may be the same
		/// array as matrix.
		/// </summary>
		public double[,] InvertMatrix(double[,] result, double[,] matrix)
		{
			double num = matrix[0, 0];
			double num2 = matrix[0, 1];
			double num3 = matrix[0, 2];
			double num4 = matrix[0, 3];
			double num5 = matrix[1, 0];
			double num6 = matrix[1, 1];
			double num7 = matrix[1, 2];
			double num8 = matrix[1, 3];
			double num9 = matrix[2, 0];
			double num10 = matrix[2, 1];
			double num11 = matrix[2, 2];
			double num12 = matrix[2, 3];
			double num13 = matrix[3, 0];
			double num14 = matrix[3, 1];
			double num15 = matrix[3, 2];
			double num16 = matrix[3, 3];
			// 2x2 minors of rows 0-1 and rows 2-3. The determinant is their Laplace expansion on
			// the next lines.
			double num17 = num * num6 - num2 * num5;
			double num18 = num * num7 - num3 * num5;
			double num19 = num * num8 - num4 * num5;
			double num20 = num2 * num7 - num3 * num6;
			double num21 = num2 * num8 - num4 * num6;
			double num22 = num3 * num8 - num4 * num7;
			double num23 = num9 * num14 - num10 * num13;
			double num24 = num9 * num15 - num11 * num13;
			double num25 = num9 * num16 - num12 * num13;
			double num26 = num10 * num15 - num11 * num14;
			double num27 = num10 * num16 - num12 * num14;
			double num28 = num11 * num16 - num12 * num15;
			double num29 = num17 * num28 - num18 * num27 + num19 * num26 + num20 * num25 - num21 * num24 + num22 * num23;
			// Only an exactly zero determinant returns null, and result is left untouched.
			// Near-singular matrices still invert, with huge entries.
			if (num29 == 0.0)
			{
				return null;
			}
			num29 = 1.0 / num29;
			result[0, 0] = (num6 * num28 - num7 * num27 + num8 * num26) * num29;
			result[0, 1] = (num3 * num27 - num2 * num28 - num4 * num26) * num29;
			result[0, 2] = (num14 * num22 - num15 * num21 + num16 * num20) * num29;
			result[0, 3] = (num11 * num21 - num10 * num22 - num12 * num20) * num29;
			result[1, 0] = (num7 * num25 - num5 * num28 - num8 * num24) * num29;
			result[1, 1] = (num * num28 - num3 * num25 + num4 * num24) * num29;
			result[1, 2] = (num15 * num19 - num13 * num22 - num16 * num18) * num29;
			result[1, 3] = (num9 * num22 - num11 * num19 + num12 * num18) * num29;
			result[2, 0] = (num5 * num27 - num6 * num25 + num8 * num23) * num29;
			result[2, 1] = (num2 * num25 - num * num27 - num4 * num23) * num29;
			result[2, 2] = (num13 * num21 - num14 * num19 + num16 * num17) * num29;
			result[2, 3] = (num10 * num19 - num9 * num21 - num12 * num17) * num29;
			result[3, 0] = (num6 * num24 - num5 * num26 - num7 * num23) * num29;
			result[3, 1] = (num * num26 - num2 * num24 + num3 * num23) * num29;
			result[3, 2] = (num14 * num18 - num13 * num20 - num15 * num17) * num29;
			result[3, 3] = (num9 * num20 - num10 * num18 + num11 * num17) * num29;
			return result;
		}

		/// <summary>
		/// Values are treated as 1-based, so v-1 clamped at 0 is compared. For values [1,3,3,3] at
		/// index 3, current is 2. previous walks back to 0 from the 1 at index 0. start ends at 0.
		/// </summary>
		public void FindRunBounds(List<int> values, int index, out int start, out int current, out int previous)
		{
			int num = index;
			// Clamping to 0 makes index 0 compare with itself.
			int num2 = (num - 1 < 0) ? 0 : (num - 1);
			current = (values[num] - 1 < 0) ? 0 : (values[num] - 1);
			previous = ((values[num2] - 1 < 0) ? 0 : (values[num2] - 1));
			bool flag = true;
			while (flag)
			{
				if (previous != current)
				{
					flag = false;
					continue;
				}
				// A 0 value ends the backward walk even when previous still equals current.
				if (previous == 0 || num2 == 0)
				{
					flag = false;
					continue;
				}
				num--;
				num2 = ((num - 1 < 0) ? 0 : (num - 1));
				previous = ((values[num2] - 1 < 0) ? 0 : (values[num2] - 1));
			}
			start = index;
			start = ((start - 1 < 0) ? 0 : (start - 1));
			flag = true;
			while (flag)
			{
				// Moves start left while values[start]-1 equals current. It stops at index 0
				// without testing that slot.
				if (start == 0 || values[start] - 1 != current)
				{
					flag = false;
				}
				else
				{
					start = ((start - 1 < 0) ? 0 : (start - 1));
				}
			}
		}

		public void FindRunBoundsBackward(List<int> values, int index, out int start, out int current, out int previous)
		{
			int num = index;
			// current is the last value minus 1 and is not clamped, so a trailing 0 gives -1.
			current = values[values.Count - 1] - 1;
			previous = ((values[0] - 1 < 0) ? 0 : (values[0] - 1));
			bool flag = true;
			int i;
			for (i = values.Count - 1; i > num; i--)
			{
				// The scan from the end stops at the first raw 0 above index.
				if (values[i] == 0)
				{
					break;
				}
				current = ((values[i] - 1 < 0) ? 0 : (values[i] - 1));
			}
			int num2 = (i < 0) ? 0 : i;
			previous = ((i < 0) ? 0 : ((values[num2] - 1 < 0) ? 0 : (values[num2] - 1)));
			while (flag)
			{
				if (previous != current)
				{
					flag = false;
				}
				else if (i <= 0)
				{
					flag = false;
				}
				else
				{
					i--;
					previous = ((values[i] - 1 < 0) ? 0 : (values[i] - 1));
				}
			}
			flag = true;
			start = index;
			while (flag)
			{
				// start moves right while it matches values[index]. It never passes Count-1, so it
				// stays a valid index.
				if (start >= values.Count - 1)
				{
					flag = false;
				}
				else if (values[start] != values[num])
				{
					flag = false;
				}
				else
				{
					start++;
				}
			}
		}
	}
}
