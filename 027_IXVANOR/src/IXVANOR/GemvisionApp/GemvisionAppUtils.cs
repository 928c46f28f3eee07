using System.IO;

namespace IXVANOR.GemvisionApp
{
    /// <summary>
    /// Finds the companion app that the launcher starts next to the CAD host.
    /// </summary>
    public static class GemvisionAppUtils
    {
        /// <summary>
        /// The app counts as installed when its installer recorded the program path under the
        /// machine's IXVANOR key and that file is there.
        /// </summary>
        public static bool IsInstalled(out string appPath)
        {
            appPath = Register.LoadOnLm("GemvisionApp", "Path") ?? string.Empty;
            return appPath.Length > 0 && File.Exists(appPath);
        }
    }
}
