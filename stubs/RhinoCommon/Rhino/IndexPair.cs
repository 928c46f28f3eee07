// Stand-in for RhinoCommon's Rhino.IndexPair: a pair of indices.
using System;

namespace Rhino
{
    [Serializable]
    public struct IndexPair
    {
        public IndexPair(int i, int j) { I = i; J = j; }

        public int I { get; set; }
        public int J { get; set; }
    }
}
