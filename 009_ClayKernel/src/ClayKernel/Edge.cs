namespace ClayKernel
{
    using System;
    using System.Collections.Generic;

    using Rhino.Geometry;
    using System.Runtime.Serialization;
    using Utils;

    /// <summary>
    /// Class to represent the micro circuitry of an edge structure
    /// </summary>
    [DataContract]
    public class Edge : IEqualityComparer<Edge>, IEquatable<Edge>
    {
        #region Properties

        /// <summary>
        /// Index of the first vertex
        /// </summary>
        [DataMember]
        public int I;

        /// <summary>
        /// Index of the second vertex
        /// </summary>
        [DataMember]
        public int J;

        /// <summary>
        /// Indices of adjacent faces
        /// </summary>
        [DataMember]
        public int[] Faces;

        /// <summary>
        /// Count of Adjacent Faces.
        /// This property works like a Queues when we add or remove faces.
        /// </summary>
        [DataMember]
        public uint FacesAdj;

        /// <summary>
        /// Index of the coarse Edge
        /// </summary>
        [DataMember]
        public int Parent;

        /// <summary>
        /// Internal property to interact with Tag Concept.
        /// Reference:
        /// T. DeRose and M. Kass and T. Truong, "Subdivision Surfaces in Character Animation", SIGGRAPH 98 Course notes
        /// </summary>
        public uint Tag;
        #endregion

        #region Constructors

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="edge">Edge to copy</param>
        public Edge(ref Edge edge)
        {
            // Tag is not copied and starts at zero.
            this.I = edge.I;
            this.J = edge.J;
            this.Faces = (int[])edge.Faces.Clone();
            this.Parent = edge.Parent;
            this.FacesAdj = edge.FacesAdj;
        }

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="edgI">I</param>
        /// <param name="edgJ">J</param>
        public Edge(int edgI, int edgJ) : this()
        {
            //Start Index of the edge
            this.I = edgI;

            //End index of the edge
            this.J = edgJ;
        }

        /// <summary>
        /// Keeps the order given; sort first with GetSortedIndexs if I &lt; J is needed.
        /// </summary>
        public Edge(Tuple<int, int> indexs) : this(indexs.Item1, indexs.Item2)
        {
         
        }

        /// <summary>
        /// Edge Initializr constructor
        /// </summary>
        /// <param name="v1">Vertex 1</param>
        /// <param name="v2">Vertex 2</param>
        /// <param name="faceIndex">Faces Indexs</param>
        public Edge(int v1, int v2, int[] faceIndex)
        {
            this.I = v1;
            this.J = v2;
            this.Faces = faceIndex;
            this.FacesAdj = (uint)faceIndex.Length;
            // Parent -1 means this edge is in the base mesh.
            this.Parent = -1;
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        internal Edge()
        {
            // Room for two faces, so on a manifold mesh AddFaceIndex does not need to grow the
            // array.
            this.Faces = new int[2];
            this.Parent = -1;
            this.FacesAdj = 0;
        }
        #endregion

        #region Utils

        /// <summary>
        /// Sort the indexs, thus ensures the i<j
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        public static Tuple<int, int> GetSortedIndexs(int v1, int v2)
        {
            int tmp_i, tmp_j;

            if (v1 < v2)
            {
                tmp_i = v1;
                tmp_j = v2;
            }
            else
            {
                tmp_j = v1;
                tmp_i = v2;
            }

            return new Tuple<int, int>(tmp_i, tmp_j);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Removes every copy of currentFace. The new array keeps its old length, so the unused
        /// slots at the end stay zero.
        /// </summary>
        public void RemoveFace(int currentFace)
        {
            int[] tempFaces = new int[this.FacesAdj];
            uint removal = 0;
            int j = 0;

            for (int i = 0; i < this.FacesAdj; i++)
            {
                if (this.Faces[i] != currentFace)
                {
                    tempFaces[j++] = this.Faces[i];
                }
                else
                {
                    removal++;
                }
            }

            this.Faces = tempFaces;
            if (this.FacesAdj > 0)
            {
                this.FacesAdj -= removal;
            }
        }

        /// <summary>
        /// The order matters: (1,2) and (2,1) are not equal, while their hashes are the same.
        /// </summary>
        public bool Equals(Edge a, Edge b)
        {
            return (a.I == b.I) && (a.J == b.J);
        }

        public int GetHashCode(Edge obj)
        {
            return obj.I ^ obj.J;
        }
        #endregion
        #region IEquality Contracts
        public bool Equals(Edge other)
        {
            return other != null && this.Equals(this, other);
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as Edge);
        }

        public override int GetHashCode()
        {
            return this.GetHashCode(this);
        }
        #endregion

        public void AddFaceIndex(int faceIndex)
        {
            // Faces past FacesAdj are spare room; the array grows only once it is full.
            if (this.FacesAdj < this.Faces.Length)
            {
                this.Faces[FacesAdj++] = faceIndex;
            }
            else
            {
                ArrayTools.AddItemToArrayAlloc2<int>(ref this.Faces, faceIndex);
                this.FacesAdj++;
            }
        }
    }
}
