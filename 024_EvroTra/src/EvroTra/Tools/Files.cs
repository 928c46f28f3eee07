using System;
using System.IO;
using System.Linq;

namespace EvroTra.Tools
{
    /// <summary>File and folder name helpers.</summary>
    public static class Files
    {
        /// <summary>The folder with characters not allowed in paths replaced by '_', created when missing.</summary>
        public static string GetValidFilePath(string folder)
        {
            var invalid = Path.GetInvalidPathChars();
            var valid = new string((folder ?? string.Empty).Select(c => invalid.Contains(c) ? '_' : c).ToArray());
            if (valid.Length > 0) Directory.CreateDirectory(valid);
            return valid;
        }

        /// <summary>The name with characters not allowed in file names replaced by '_'; a new unique name when there is none.</summary>
        public static string GetValidFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return Guid.NewGuid().ToString();
            var invalid = Path.GetInvalidFileNameChars();
            return new string(fileName.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }
    }
}
