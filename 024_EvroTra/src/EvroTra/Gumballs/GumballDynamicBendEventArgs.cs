using System;

namespace EvroTra.Gumballs
{
    /// <summary>Sent by GumballDynamicBend when one of its handles is dragged or dropped.</summary>
    public class GumballDynamicBendEventArgs : EventArgs
    {
    }
}
