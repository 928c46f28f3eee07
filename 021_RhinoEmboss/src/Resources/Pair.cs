/*
 * Immutable pair of two values with value equality and a formatted string form. Both values are
 * exposed as read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Resources
{
    internal sealed class Pair<T1, T2>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 firstValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T2 secondValue;

        [DebuggerHidden()]
        public Pair(T1 first, T2 second)
        {
            firstValue = first;
            secondValue = second;
        }

        public T1 First
        {
            get { return firstValue; }
        }

        public T2 Second
        {
            get { return secondValue; }
        }

        [DebuggerHidden()]
        public override bool Equals(object value)
        {
            var other = value as Pair<T1, T2>;
            // Equality holds only when the other object is a Pair of the same type arguments and
            // both values match under their default comparers.
            return other != null && EqualityComparer<T1>.Default.Equals(firstValue, other.firstValue) && EqualityComparer<T2>.Default.Equals(secondValue, other.secondValue);
        }

        [DebuggerHidden()]
        public override int GetHashCode()
        {
            // Uses the same combine scheme as Binding but a different seed, so equal contents in
            // the two types do not give the same hash.
            return (unchecked(1232386956 * -1521134295) + EqualityComparer<T1>.Default.GetHashCode(firstValue)) * -1521134295 + EqualityComparer<T2>.Default.GetHashCode(secondValue);
        }

        [DebuggerHidden()]
        public override string ToString()
        {
            // The values themselves are passed to the format, so their ToString runs inside
            // string.Format.
            return string.Format(null, StringResolver.GetString(1), firstValue, secondValue);
        }
    }
}
