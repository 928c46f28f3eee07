/*
 * Event data pairing a file path with a ResponseStatus; the empty constructor leaves both for
 * whoever raises the event to set.
 */
#region Using directives

using EvroTra.Web;
using System;

#endregion

namespace EvroTra.Tools.ZipFiles
{
    public class ZipOnFinishEventArgs : EventArgs
    {
        public ZipOnFinishEventArgs()
        {

        }

        public string FilePath { get; set; }

        public ResponseStatus Status { get; set; }
    }
}
