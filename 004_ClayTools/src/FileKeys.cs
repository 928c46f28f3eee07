/*
 * String keys that name stored values in saved data, plus the format version text.
 */
using System;
namespace ClayTools
{
	internal static class FileKeys
	{
		internal const string VersionKey = "Version";

		internal const string SmoothingLevelKey = "SmoothingLevel";

		internal const string PrimitiveVerticesKey = "PrimitiveVertices";

		internal const string PrimitiveTypeKey = "PrimitiveType";

		internal const string SymmetryInfoKey = "SymmetryInfo";

		/// <summary>
		/// Unlike the entries above, this holds a version value rather than a key name.
		/// </summary>
		internal const string FormatVersion = "2.0";
	}
}
