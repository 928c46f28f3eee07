/*
 * Event data with a single integer Progress value, which stays zero until the raiser sets it.
 */
#region Using directives

using System;

#endregion

namespace EvroTra.Tools.ZipFiles
{
    public class ZipPorgressEventArgs : EventArgs
    {
        public ZipPorgressEventArgs()
        {

        }

        public int Progress { get; set; }
    }
}
