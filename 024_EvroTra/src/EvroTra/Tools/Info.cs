using System;
using System.Reflection;

namespace EvroTra.Tools
{
    public static class Info
    {
        /// <summary>
        /// Obtains RhinoGold Version
        /// </summary>
        public static string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Compare two versions
        /// </summary>
        /// <param name="strA">Version A</param>
        /// <param name="strB">Version B</param>
        /// <returns>It returns a value indicating whether strA is earlier than, the same as, or later than strB</returns>
        public static int CompareVersions(string strA, string strB)
        {
            // A 'V' separator becomes a dot, so "8V1" is read as "8.1". A null argument throws
            // here, before any check.
            var strA_proc= strA.Replace('V','.');
            var strB_proc = strB.Replace('V', '.');
            // Replace never returns empty for a non-empty input, so this only matters when the
            // input itself is empty, and then Version rejects it anyway.
            strA_proc=string.IsNullOrEmpty(strA_proc) ? strA : strA_proc;
            strB_proc = string.IsNullOrEmpty(strB_proc) ? strB : strB_proc;
            // Version needs two to four numeric parts; "8" alone or any text part throws.
            var strA_obj = new Version(strA_proc);
            var strB_obj = new Version(strB_proc);
           
            return strA_obj.CompareTo(strB_obj);
        }
    }
}
