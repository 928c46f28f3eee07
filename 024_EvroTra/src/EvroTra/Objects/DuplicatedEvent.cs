using System;
using Rhino.DocObjects;

namespace EvroTra.Objects
{
    /// <summary>Raised when the host duplicates one of the kernel's custom objects; the sender is the source object.</summary>
    public static class DuplicatedEvent
    {
        public static event EventHandler Duplicated;

        public static void OnDuplicatedCM(RhinoObject source)
        {
            Duplicated?.Invoke(source, EventArgs.Empty);
        }
    }
}
