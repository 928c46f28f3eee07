/*
 * Event data carrying one object of type T, fixed at construction, plus a matching handler
 * delegate.
 */
using System;

namespace Syrevex.Utilities
{
    public class CaseEventArgs<T> : EventArgs
    {
        public T Obj { get; private set; }

        public CaseEventArgs(T Obj)
        {
            this.Obj = Obj;
        }
    }

    public delegate void CaseEventHandler<T>(object Sender, CaseEventArgs<T> Args);
}
