/*
 * Declares an attribute type that takes one string, and a helper that shortens a string to at most
 * its first 15 characters.
 */
using System;

namespace App.UserInformation
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }

    internal class StringTruncator
    {
        internal static string Truncate(string value)
        {
            // Null or empty input comes back unchanged, so callers may get null back.
            if (string.IsNullOrEmpty(value)) return value;

            var chars = new System.Collections.Generic.List<char>(value);
            // Caps the length at 15: a 20-character input yields its first 15 characters, while a
            // 6-character input is copied whole.
            var length = Math.Min(15, chars.Count);
            var result = new char[length];
            for (var i = 0;
                i < length;
                i++)
            {
                result[i] =
                    chars[i];
            }

            return new string(result);
        }
    }
}
