using System;
using System.IO;

namespace Extension_Library
{
    /// <summary>
    /// Checks and limits on plain values: numbers, strings and paths.
    /// </summary>
    public static class Primitives
    {
        /// <summary>The value limited to min..max.</summary>
        public static T Clamp<T>(this T value, T min, T max) where T : IComparable<T>
        {
            if (value.CompareTo(min) < 0) return min;
            return value.CompareTo(max) > 0 ? max : value;
        }

        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }

        /// <summary>
        /// True when the text is a well-formed path (not empty, no invalid characters) naming a
        /// file or folder that exists.
        /// </summary>
        public static bool IsValidPathAndExists(this string path)
        {
            if (string.IsNullOrWhiteSpace(path) || path.IndexOfAny(Path.GetInvalidPathChars()) >= 0) return false;
            return File.Exists(path) || Directory.Exists(path);
        }
    }
}
