/*
 * Event data sent when a download finishes, carrying the path of the saved file in FilePath.
 */
using System;

namespace EvroTra.Web
{
    public class DownloadCompletedEventArgs:EventArgs
    {
        private string _filepath;

        public DownloadCompletedEventArgs()
        {
            
        }

        public string FilePath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }
    }
}
