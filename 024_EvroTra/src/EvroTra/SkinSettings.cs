using System.IO;

namespace EvroTra
{
    /// <summary>Files of the skin the plug-in runs in.</summary>
    public static class SkinSettings
    {
        /// <summary>The document template new files start from: Template.3dm in the user folder's Templates folder.</summary>
        public static string GetTemplateFilePath()
        {
            var folder = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder ?? string.Empty, "Templates");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, "Template.3dm");
        }
    }
}
