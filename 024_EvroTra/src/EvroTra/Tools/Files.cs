using System;
using System.IO;
using System.Linq;

namespace EvroTra.Tools
{
    /// <summary>File and folder name helpers.</summary>
    public static class Files
    {
        /// <summary>The folder with characters not allowed in paths replaced by '_', created when missing.</summary>
        /// <summary>The units a file size is given in.</summary>
        public enum SizeMode
        {
            B,
            KB,
            MB
        }

        /// <summary>The size of a file in the given units (0 when it does not exist).</summary>
        public static float SizeOf(string file, SizeMode mode)
        {
            if (!File.Exists(file))
                return 0;
            return (float)(new FileInfo(file).Length / System.Math.Pow(1024, (int)mode));
        }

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

        /// <summary>Sets folder to the folder the plug-in assemblies are installed in (where its dependencies ship).</summary>
        public static void GetRhinoGoldFolder(ref string folder)
        {
            folder = Path.GetDirectoryName(typeof(Files).Assembly.Location) ?? string.Empty;
        }

        /// <summary>1 when the Clay plug-in (which then runs the emboss projects) is installed, else 0.</summary>
        public static int GetClayooPluginVersion()
        {
            return Plugins.IsClayooInstalled() ? 1 : 0;
        }
    }
}
