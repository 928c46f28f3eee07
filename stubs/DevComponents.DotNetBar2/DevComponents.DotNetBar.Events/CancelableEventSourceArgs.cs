// Stand-in for DevComponents.DotNetBar.Events.CancelableEventSourceArgs (DotNetBar control suite): arguments of an event the handler may cancel.
using System.ComponentModel;

namespace DevComponents.DotNetBar.Events
{
    public class CancelableEventSourceArgs : CancelEventArgs
    {
        public CancelableEventSourceArgs(object source)
        {
            Source = source;
        }

        public object Source { get; }
    }
}
