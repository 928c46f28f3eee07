/*
 * Converts between flat float arrays and Rhino Transform matrices, inverts a 16-float matrix into
 * a 3x3 result, and turns the current OpenGL error code into a resource string.
 */
using ClayTools;
using Rhino.Geometry;
using System.IO;
using Tao.OpenGl;

namespace ClayTools
{
	internal static class GlErrorReporter
	{
		/// <summary>
		/// Fills rows in reading order, four values per row: values[0..3] become row 0,
		/// values[4..7] row 1, and so on; null or any other length throws.
		/// </summary>
		internal static Transform ToTransform(float[] values)
		{
			if (values == null || values.Length != 16)
			{
				throw new InvalidDataException(StringResolver.ReadString(15544));
			}
			return new Transform
			{
				M00 = values[0],
				M01 = values[1],
				M02 = values[2],
				M03 = values[3],
				M10 = values[4],
				M11 = values[5],
				M12 = values[6],
				M13 = values[7],
				M20 = values[8],
				M21 = values[9],
				M22 = values[10],
				M23 = values[11],
				M30 = values[12],
				M31 = values[13],
				M32 = values[14],
				M33 = values[15]
			};
		}

		/// <summary>
		/// Keeps only the upper-left 3x3 block, row by row, as nine floats, dropping the fourth row
		/// and column.
		/// </summary>
		internal static float[] ToFloatArray(Transform transform)
		{
			return new float[9]
			{
				(float)transform.M00,
				(float)transform.M01,
				(float)transform.M02,
				(float)transform.M10,
				(float)transform.M11,
				(float)transform.M12,
				(float)transform.M20,
				(float)transform.M21,
				(float)transform.M22
			};
		}

		/// <summary>
		/// A singular matrix returns false with a one-element placeholder, so callers must check
		/// the result before reading nine entries; on success the inverse is cut to 3x3.
		/// </summary>
		internal static bool TryInvertMatrix(float[] matrix, out float[] inverse)
		{
			Transform transform = ToTransform(matrix);
			if (!transform.TryGetInverse(out transform))
			{
				inverse = new float[1];
				return false;
			}
			inverse = ToFloatArray(transform);
			return true;
		}

		/// <summary>
		/// glGetError also clears the error it reports, so each call consumes the pending error
		/// even when the message is ignored; codes not listed share the fallback string.
		/// </summary>
		internal static string GetGlErrorMessage()
		{
			int error = Gl.glGetError();
			string result;
			switch (error)
			{
			case 0:
				result = StringResolver.ReadString(15591);
				break;
			case 1282:
				result = StringResolver.ReadString(15600);
				break;
			case 1280:
				result = StringResolver.ReadString(15635);
				break;
			case 1281:
				result = StringResolver.ReadString(15660);
				break;
			case 1285:
				result = StringResolver.ReadString(15687);
				break;
			case 1286:
				result = StringResolver.ReadString(15714);
				break;
			case 1283:
				result = StringResolver.ReadString(15773);
				break;
			default:
				result = StringResolver.ReadString(15818);
				break;
			}
			return result;
		}
	}
}
