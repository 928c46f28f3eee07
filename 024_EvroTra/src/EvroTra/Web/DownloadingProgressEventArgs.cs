/*
 * Event data that reports the progress of a download. Every figure except the percentage is stored
 * as a ready-formatted string, so whoever receives it can display the values directly without
 * converting them.
 */
using System;

namespace EvroTra.Web
{
    public class DownloadingProgressEventArgs:EventArgs
    {
        private string _currentSpeed;
        /// <summary>
        /// This is the only numeric field, and nothing here checks its range, so any int value is
        /// accepted.
        /// </summary>
        private int _currentPercentage;
        /// <summary>
        /// Neither the size nor the downloaded and remaining texts are parsed or validated by this
        /// class.
        /// </summary>
        private string _totalSize;
        private string _totalDownloaded;
        private string _remaining;

        public DownloadingProgressEventArgs()
        {
            
        }

        public string CurrentSpeed
        {
            get { return _currentSpeed; }
            set { _currentSpeed = value; }
        }

        public int CurrentPercentage
        {
            get { return _currentPercentage; }
            set { _currentPercentage = value; }
        }

        public string TotalSize
        {
            get { return _totalSize; }
            set { _totalSize = value; }
        }

        public string TotalDownloaded
        {
            get { return _totalDownloaded; }
            set { _totalDownloaded = value; }
        }

        public string Remaining
        {
            get { return _remaining; }
            set { _remaining = value; }
        }
    }
}
