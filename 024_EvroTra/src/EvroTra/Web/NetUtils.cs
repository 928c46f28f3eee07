using System;
using System.IO;
using System.Net;

namespace EvroTra.Web
{
    /// <summary>Downloads of files from the web that report their progress, errors and completion through events.</summary>
    public static class NetUtils
    {
        public static event EventHandler<DownloadingProgressEventArgs> OnProgressChanged;

        public static event EventHandler<DownloadingErrorEventArgs> OnError;

        public static event EventHandler<DownloadCompletedEventArgs> OnDownloadCompleted;

        /// <summary>Downloads url into path; raises OnError (no file is left then) or OnDownloadCompleted.</summary>
        public static void DownloadFile(string url, string path)
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.DownloadProgressChanged += (sender, e) => OnProgressChanged?.Invoke(null, new DownloadingProgressEventArgs
                    {
                        CurrentPercentage = e.ProgressPercentage,
                        TotalSize = e.TotalBytesToReceive.ToString(),
                        TotalDownloaded = e.BytesReceived.ToString()
                    });
                    client.DownloadFile(url, path);
                }
            }
            catch (Exception ex)
            {
                if (File.Exists(path))
                    File.Delete(path);
                OnError?.Invoke(null, new DownloadingErrorEventArgs { Error = ex.Message });
                return;
            }
            OnDownloadCompleted?.Invoke(null, new DownloadCompletedEventArgs { FilePath = path });
        }
    }
}
