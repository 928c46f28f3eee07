using System.Drawing;
using System.IO;

namespace EvroTra.Display
{
    /// <summary>
    /// The frames of a video being recorded from the viewport, kept in a backup folder (with its place, frame count and
    /// resolution in the product's registry key) so that an interrupted recording can be finished later.
    /// </summary>
    public static class ScreenCapture
    {
        /// <summary>
        /// Makes the video file from the frames left in the backup folder. No video encoder is part of this project, so
        /// no file is made and false is returned.
        /// </summary>
        public static bool RecoverVideo(string backupFolder, int frameCount, string videoFile, Size resolution)
        {
            return false;
        }

        /// <summary>Deletes the frames kept in the backup folder.</summary>
        public static void ReleaseBackupFiles(string backupFolder)
        {
            if (!Directory.Exists(backupFolder))
                return;
            foreach (var file in Directory.GetFiles(backupFolder))
                File.Delete(file);
        }

        /// <summary>Forgets the pending recording: clears its place, frame count and resolution in the registry.</summary>
        public static void ReleaseBackUpKeys()
        {
            var key = RhinoGoldSettings.ProductAndVersionKey;
            IXVANOR.Register.SaveOnCu(key, "PlaceOfVideoBackup", string.Empty);
            IXVANOR.Register.SaveOnCu(key, "VideoNumberOfIteration", string.Empty);
            IXVANOR.Register.SaveOnCu(key, "VideoResolution", string.Empty);
        }
    }
}
