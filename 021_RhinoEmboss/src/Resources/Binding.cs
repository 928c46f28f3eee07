/*
 * Immutable pair of two values with value equality and a formatted string form. The first value is
 * read through GetFirst and the second through Second.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Resources
{
    internal sealed class Binding<T1, T2>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 firstValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T2 secondValue;

        [DebuggerHidden()]
        public Binding(T1 first, T2 second)
        {
            firstValue = first;
            secondValue = second;
        }

        public T1 GetFirst()
        {
            return firstValue;
        }

        public T2 Second
        {
            get { return secondValue; }
        }

        [DebuggerHidden()]
        public override bool Equals(object value)
        {
            var other = value as Binding<T1, T2>;
            // Values are compared with the default comparers for each type. A null argument, or an
            // object of another type, gives false.
            return other != null && EqualityComparer<T1>.Default.Equals(firstValue, other.firstValue) && EqualityComparer<T2>.Default.Equals(secondValue, other.secondValue);
        }

        [DebuggerHidden()]
        public override int GetHashCode()
        {
            // Hash combine: a fixed seed is multiplied by -1521134295, the first value's hash is
            // added, the result is multiplied again and the second value's hash is added. A null
            // value hashes as 0.
            return (unchecked(623488442 * -1521134295) + EqualityComparer<T1>.Default.GetHashCode(firstValue)) * -1521134295 + EqualityComparer<T2>.Default.GetHashCode(secondValue);
        }

        [DebuggerHidden()]
        public override string ToString()
        {
            {
                var first = firstValue;
                // Null values are passed as null, which string.Format writes as empty text.
                return string.Format(null, StringResolver.GetString(58), first != null ? first.ToString() : null, secondValue != null ? secondValue.ToString() : null);
            }
        }
    }
}
