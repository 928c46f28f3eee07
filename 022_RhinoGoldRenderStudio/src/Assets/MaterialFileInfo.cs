/*
 * Describes one material file on disk: its full path, its parent folder's name as the group, and
 * its name without and with extension.
 */
using System.IO;
using Extension_Library;

namespace Assets
{
    internal class MaterialFileInfo
    {
        public MaterialFileInfo()
        {
        }

        public MaterialFileInfo(string path)
        {
            // An invalid or missing path leaves every property null, and FileName is not set by
            // either constructor.
            if (!Primitives.IsValidPathAndExists(path)) return;

            FilePath = path;
            GroupName = Directory.GetParent(FilePath).Name;
            Name = Path.GetFileNameWithoutExtension(path);
            FileExtension = Path.GetExtension(path);
        }

        public string GroupName { get; set; }

        public string FilePath { get; set; }

        public string FileName { get; set; }

        public string FileExtension { get; set; }

        public string Name { get; set; }
    }
}
