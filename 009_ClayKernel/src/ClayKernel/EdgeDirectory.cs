/*
 * Maps an unordered pair of vertex indices to the index of the edge joining them, so an edge can
 * be found from its endpoints. EdgeKey stores the pair in ascending order and its comparer matches
 * both stored indices, so (3,5) and (5,3) address the same entry.
 */
namespace ClayKernel
{
    using System;
    using System.Collections.Generic;

    public class EdgeDirectory
    {
        public Dictionary<EdgeKey, int> Directory;

        public EdgeDirectory()
        {
            this.Directory = new Dictionary<EdgeKey, int>(new EdgeKey.EdgeKeyComparer());
        }

        internal void AddMeshEdges(ClayBase basicMesh)
        {
            for (int i = 0; i < basicMesh.Edges.Length; i++)
            {
                // Dictionary.Add throws when a key is already present, so two edges with the same
                // endpoints, or a second call on a filled directory, raise an exception.
                Directory.Add(new EdgeKey(basicMesh.Edges[i].I, basicMesh.Edges[i].J), i);
            }
        }

        public class EdgeKey
        {
            #region Attributes
            int i;
            int j;
            #endregion

            #region Constructors
            public EdgeKey(int i1, int i2)
            {
                // Sorting here makes keys independent of edge direction, and GetLowIndex and
                // GetHighIndex rely on i <= j.
                if (i1 > i2)
                {
                    this.i = i2;
                    this.j = i1;
                    return;
                }
                this.j = i2;
                this.i = i1;
            }

            internal Tuple<int, int> Indices
            {
                get
                {
                    return new Tuple<int, int>(this.i, this.j);
                }
            }

            internal int GetLowIndex()
            {
                return i;
            }

            internal int GetHighIndex()
            {
                return j;
            }
            #endregion

            internal class EdgeKeyComparer : IEqualityComparer<EdgeKey>
            {
                public EdgeKeyComparer()
                {
                }

                public bool Equals(EdgeKey x, EdgeKey y)
                {
                    return (x.j == y.j && x.i == y.i);
                }

                public int GetHashCode(EdgeKey x)
                {
                    // XOR is symmetric and cheap; pairs such as (1,2) and (0,3) share hash 3 and
                    // are told apart by Equals.
                    return x.j ^ x.i;
                }
            }
        }
    }
}
