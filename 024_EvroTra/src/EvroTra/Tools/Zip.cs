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
                using (var archive = System.IO.Compression.ZipFile.OpenRead(zipFile))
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

        /// <summary>Unpacks the zip file into the directory on a worker thread, reporting through ZipArchive's
        /// OnProgressChanged (percent of entries) and OnFinish (with the zip file's path); true when it was started.</summary>
        public static bool ExtractZipAsync(string zipFile, string directory)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                var status = new EvroTra.Tools.ZipFiles.ResponseStatus();
                try
                {
                    using (var archive = System.IO.Compression.ZipFile.OpenRead(zipFile))
                    {
                        var done = 0;
                        foreach (var entry in archive.Entries)
                        {
                            var path = Path.GetFullPath(Path.Combine(directory, entry.FullName));
                            if (entry.FullName.EndsWith("/"))
                                Directory.CreateDirectory(path);
                            else
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(path));
                                entry.ExtractToFile(path, true);
                            }
                            EvroTra.Tools.ZipFiles.ZipArchive.RaiseProgress(++done * 100 / archive.Entries.Count);
                        }
                    }
                    status.Succes = true;
                }
                catch (System.Exception ex) when (ex is IOException || ex is System.UnauthorizedAccessException)
                {
                    status.Error = EvroTra.Tools.ZipFiles.ResponseStatus.ErrorType.Error;
                }
                EvroTra.Tools.ZipFiles.ZipArchive.RaiseFinish(zipFile, status);
            });
            return true;
        }

        /// <summary>Packs the files, each under its own name, into a new zip file at zipFile (replacing one already
        /// there); false when a file can't be read or the zip can't be written.</summary>
        public static bool ZipFiles(ref string zipFile, System.Collections.Generic.List<string> files)
        {
            try
            {
                if (File.Exists(zipFile))
                    File.Delete(zipFile);
                using (var archive = System.IO.Compression.ZipFile.Open(zipFile, ZipArchiveMode.Create))
                    foreach (var file in files)
                        archive.CreateEntryFromFile(file, Path.GetFileName(file));
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>Packs the file into a new zip file at zipFile (replacing one already there), under the file's own name.
        /// When zipFile names the file itself, ".zip" is added to it. False when the file can't be read or the zip
        /// file can't be written.</summary>
        public static bool ZipFile(ref string zipFile, string file)
        {
            if (string.Equals(Path.GetFullPath(zipFile), Path.GetFullPath(file), System.StringComparison.OrdinalIgnoreCase))
                zipFile += ".zip";
            try
            {
                if (File.Exists(zipFile))
                    File.Delete(zipFile);
                using (var archive = System.IO.Compression.ZipFile.Open(zipFile, ZipArchiveMode.Create))
                    archive.CreateEntryFromFile(file, Path.GetFileName(file));
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
