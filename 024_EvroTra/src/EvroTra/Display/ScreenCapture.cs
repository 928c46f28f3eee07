using System;
using System.Drawing;
using System.IO;

namespace EvroTra.Display
{
    /// <summary>
    /// The frames of a video being recorded from the viewport, kept in a backup folder (with its place, frame count and
    /// resolution in the product's registry key) so that an interrupted recording can be finished later.
    /// </summary>
    public class ScreenCapture
    {
        private System.Windows.Forms.Timer _timer;
        private string _backupFolder;
        private int _frameCount;
        private Size _resolution;

        /// <summary>True between Start and Stop.</summary>
        public bool IsRecording { get; private set; }

        /// <summary>
        /// Starts recording: every tick the active view is captured into a new backup folder, whose place, frame count
        /// and resolution are kept in the registry so that an interrupted recording can be recovered.
        /// </summary>
        public void Start()
        {
            _backupFolder = Path.Combine(Path.GetTempPath(), "RGVideo_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_backupFolder);
            _frameCount = 0;
            var view = Rhino.RhinoDoc.ActiveDoc?.Views.ActiveView;
            _resolution = view != null ? view.ClientRectangle.Size : new Size(640, 480);
            var key = RhinoGoldSettings.ProductAndVersionKey;
            IXVANOR.Register.SaveOnCu(key, "PlaceOfVideoBackup", _backupFolder);
            IXVANOR.Register.SaveOnCu(key, "VideoResolution", _resolution.Width + "x" + _resolution.Height);
            _timer = new System.Windows.Forms.Timer { Interval = 100 };
            _timer.Tick += (s, e) => CaptureFrame();
            _timer.Start();
            IsRecording = true;
        }

        private void CaptureFrame()
        {
            var view = Rhino.RhinoDoc.ActiveDoc?.Views.ActiveView;
            var bitmap = view?.CaptureToBitmap(_resolution, null);
            if (bitmap == null)
                return;
            bitmap.Save(Path.Combine(_backupFolder, _frameCount.ToString("D6") + ".png"));
            bitmap.Dispose();
            _frameCount++;
            IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "VideoNumberOfIteration", _frameCount.ToString());
        }

        /// <summary>Stops capturing; the frames stay in the backup folder until GenerateVideo or ReleaseBackup.</summary>
        public void Stop()
        {
            _timer?.Stop();
            _timer?.Dispose();
            _timer = null;
            IsRecording = false;
        }

        /// <summary>Makes the video file from the captured frames, then releases them.</summary>
        public bool GenerateVideo(string videoFile)
        {
            bool made = RecoverVideo(_backupFolder, _frameCount, videoFile, _resolution);
            ReleaseBackup();
            return made;
        }

        /// <summary>Deletes the captured frames and forgets the pending recording.</summary>
        public void ReleaseBackup()
        {
            if (_backupFolder != null)
                ReleaseBackupFiles(_backupFolder);
            ReleaseBackUpKeys();
        }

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
