/*
 * Event data for a download that stopped early, holding a cancellation flag and an error message
 * as text.
 */
using System;

namespace EvroTra.Web
{
    public class DownloadingErrorEventArgs:EventArgs
    {
        private bool _cancelled;
        private string _error;

        public DownloadingErrorEventArgs()
        {
            
        }

        public bool Cancelled
        {
            get { return _cancelled; }
            set { _cancelled = value; }
        }

        public string Error
        {
            get { return _error; }
            set { _error = value; }
        }
    }
}
