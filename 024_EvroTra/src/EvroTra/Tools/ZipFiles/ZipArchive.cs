using System;

namespace EvroTra.Tools.ZipFiles
{
    /// <summary>Events of the zip extraction run by Zip.ExtractZipAsync.</summary>
    public static class ZipArchive
    {
        public static event EventHandler<ZipPorgressEventArgs> OnProgressChanged;

        public static event EventHandler<ZipOnFinishEventArgs> OnFinish;

        internal static void RaiseProgress(int progress)
        {
            OnProgressChanged?.Invoke(null, new ZipPorgressEventArgs { Progress = progress });
        }

        internal static void RaiseFinish(string filePath, ResponseStatus status)
        {
            OnFinish?.Invoke(null, new ZipOnFinishEventArgs { FilePath = filePath, Status = status });
        }
    }
}
