using System.IO;

namespace RhinoGoldRenderStudio
{
    /// <summary>
    /// The render studio's folder in the user folder: the first load installs it from the shipped library.
    /// </summary>
    internal static class UserFolderHelper
    {
        /// <summary>No user folder yet, or none installed by this plug-in (no stored user folder version).</summary>
        internal static bool FirstTime()
        {
            return !Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathUserFolder)
                || string.IsNullOrEmpty(IXVANOR.Register.LoadOnCu(RhinoGoldRenderStudioPlugIn.ProductAndVersionKey, RhinoGoldRenderStudioPlugIn.RGRS_USER_FOLDER_VERSION));
        }

        /// <summary>Installs the user folder from the shipped library; false with the reason in errMsg.</summary>
        internal static bool Create(bool preserveUserFiles, out string errMsg)
        {
            return Assets.UserFolderSetup.TryInstallUserFolder(preserveUserFiles, out errMsg);
        }
    }
}
