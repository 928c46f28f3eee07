using System.IO;
using System.IO.Compression;

namespace EvroTra.Tools
{
    /// <summary>
    /// Zip files of presets and library items.
    /// </summary>
    public static class Zip
    {
        /// <summary>Unpacks every entry of the zip file into the directory (keeping its folders, replacing files there);
        /// false when the file can't be read as a zip file.</summary>
        public static bool ExtractZip(string zipFile, string directory)
        {
            try
            {
                using (var archive = ZipFile.OpenRead(zipFile))
                {
                    foreach (var entry in archive.Entries)
                    {
                        var path = Path.GetFullPath(Path.Combine(directory, entry.FullName));
                        if (entry.FullName.EndsWith("/"))
                        {
                            Directory.CreateDirectory(path);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        entry.ExtractToFile(path, true);
                    }
                }
                return true;
            }
            catch (InvalidDataException)
            {
                return false;
            }
        }
    }
}
