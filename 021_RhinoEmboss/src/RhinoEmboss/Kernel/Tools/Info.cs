using System;
using System.Reflection;

namespace RhinoEmboss.Kernel.Tools
{
    /// <summary>
    /// All information about this app.
    /// </summary>
    public static class Info
    {
        /// <summary>
        /// Gets the version of this assembly
        /// </summary>
        /// <returns>The version as a string</returns>
        public static string GetVersion() 
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString(); 
        }
        /// <summary>
        /// Returns a negative number, 0, or a positive number as strA is older than, equal to, or
        /// newer than strB. An empty or null strB counts as older, so the result is 1. Every 'v' is
        /// removed before parsing. Parsing is numeric, so "v1.2" is older than "1.10". Malformed
        /// text or a null strA throws.
        /// </summary>
        public static int CompareVersions(string strA, string strB)
        {
            if (String.IsNullOrEmpty(strB)) return 1;
            var aVersion = new Version(strA.Replace("v", ""));
            var bVersion = new Version(strB.Replace("v", ""));
            return aVersion.CompareTo(bVersion);
        }
        /// <summary>
        /// Returns if operating system is 64bits
        /// </summary>
        public static bool Is64BitOs {get{return Environment.Is64BitOperatingSystem;}}
    }
}
