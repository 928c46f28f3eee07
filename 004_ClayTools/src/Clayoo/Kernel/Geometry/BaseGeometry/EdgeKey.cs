using System;
using System.Collections.Generic;

namespace Clayoo.Kernel.Geometry.BaseGeometry
{
    /// <summary>
    /// An EdgeKey is 2 vertex indexes sorted in ascending order such that the first is always lower than the second.
    /// It is used for indexing edges in a dictionary.
    /// </summary>
    [Serializable]
    public class EdgeKey
    {
        /// <summary>
        /// After a valid construction, _minInd is always below _maxInd.
        /// </summary>
        private readonly int _minInd;
        private readonly int _maxInd;

        /// <summary>
        /// The EdgeKey constructor. Needs the 2 indexes and a bool for validity checking.
        /// </summary>
        public EdgeKey(int i, int j, out bool valid)
        {
            valid = true;
            // A negative index or a loop edge marks the key invalid and leaves both indexes at
            // zero, so callers must check the flag before using the key.
            if (i < 0 || j < 0 || i == j)
            {
                valid = false;
                return;
            }

            _minInd = Math.Min(i, j);
            _maxInd = Math.Max(i, j);
        }

        /// <summary>
        /// Copy Constructor for indexing dictionaries.
        /// </summary>
        /// <param name="otherKey">EdgeKey to be copied.</param>
        public EdgeKey(EdgeKey otherKey)
        {
            _minInd = otherKey._minInd;
            _maxInd = otherKey._maxInd;
        }
        /// <summary>
        /// Returns true if the vertex index is included in the edge
        /// </summary>
        /// <param name="index">Vertex index to be testes</param>
        public bool ContainsVertex(int index)
        {
            if (_minInd == index)
            {
                return true;
            }

            if (_maxInd == index)
            {
                return true;
            }

            return false;
        }

        public int GetMinIndex()
        {
            return _minInd;
        }

        public int GetMaxIndex()
        {
            return _maxInd;
        }

        [Serializable]
        public class EqualityComparer : IEqualityComparer<EdgeKey>
        {
            public bool Equals(EdgeKey x, EdgeKey y)
            {
                // Works because both keys are stored sorted, so the pair order given at
                // construction no longer matters.
                return x._maxInd == y._maxInd && x._minInd == y._minInd;
            }

            public int GetHashCode(EdgeKey x)
            {
                // Cantor-style pairing on the sum: (1,2) gives 3*4/2+1 = 7. Keys with the same sum
                // share a hash and are separated only by Equals. Large indexes overflow int, which
                // still yields a usable hash.
                return (x._maxInd + x._minInd) * (x._maxInd + x._minInd + 1) / 2 + 1;
            }
        }
    }
}
