using System;
using System.IO;
using System.Net;

namespace EvroTra.Web
{
    /// <summary>Plain downloads from the web (catalogue preview images).</summary>
    public static class WebManager
    {
        /// <summary>Downloads url into a new temporary file with the given extension; path gets it (empty on failure).</summary>
        public static bool Download(string url, string extension, out string path)
        {
            path = Path.ChangeExtension(Path.GetTempFileName(), extension);
            if (Client_DownloadFile(url, path))
                return true;
            path = string.Empty;
            return false;
        }

        /// <summary>Downloads url into path; false when the download failed (no file is left then).</summary>
        public static bool Client_DownloadFile(string url, string path)
        {
            try
            {
                using (var client = new WebClient())
                    client.DownloadFile(url, path);
                return true;
            }
            catch (Exception)
            {
                if (File.Exists(path))
                    File.Delete(path);
                return false;
            }
        }
    }
}
