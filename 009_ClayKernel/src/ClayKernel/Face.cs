/*
 * Describes one mesh face as ordered vertex indices and an edge index list with spare capacity,
 * plus a normal, a center, a Parent and a tag. CurrentEdges counts the used slots of Edges, so
 * AddEdge and InsertEdgeAdjacent grow the array only when it is full, and readers must stop at
 * CurrentEdges rather than Edges.Length. Equality and hashing depend only on the vertex sequence,
 * so faces act as dictionary keys by their vertex order.
 */
namespace ClayKernel
{
    using System.Collections.Generic;

    using Rhino.Geometry;
    using System.Runtime.Serialization;
    using Utils;

    [DataContract]
    public class Face
    {
        [DataMember]
        public Vector3f Normal;

        [DataMember]
        public Point3f Center;

        /// <summary>
        /// Index of the face this one descends from; -1 means none, and subdivision then
        /// substitutes the face's own index.
        /// </summary>
        [DataMember]
        public int Parent;

        public uint Tag;

        #region Collections

        /// <summary>
        /// Local list of edges
        /// Its positivie direction is counterclockwise.
        /// </summary>
        [DataMember]
        public int[] Edges;

        /// <summary>
        /// List of reference to our vertices
        /// </summary>
        [DataMember]
        public int[] Vertices;

        /// <summary>
        /// Number of valid entries in Edges; slots beyond it are spare capacity and may hold zeros.
        /// </summary>
        [DataMember]
        public int CurrentEdges;
        #endregion
        #region Constructors
        public Face()
        {
            this.Parent = -1;
            // Room for four edges with none used; Vertices stays null until another constructor
            // fills it.
            this.Edges = new int[4];
            this.CurrentEdges = 0;
            this.Tag = 0;
            this.Center = Point3f.Unset;
        }
            

        public Face(int[] verts,int[] edges, int parent = -1)
        {
            // The given arrays are stored as they are, and every slot of edges counts as used.
            this.Edges = edges;
            this.Parent = parent;
            this.Vertices = verts;
            this.CurrentEdges = this.Edges.Length;
            this.Center = Point3f.Unset;
        }

        public Face(MeshFace meshFace) : this()
        {
            // A Rhino MeshFace is a quad or a triangle, so three or four vertices are taken; Edges
            // is sized to match but stays empty, with CurrentEdges zero from the default
            // constructor.
            if (meshFace.IsQuad)
            {
                this.Vertices = new int[4];
                this.Vertices[0] = meshFace.A;
                this.Vertices[1] = meshFace.B;
                this.Vertices[2] = meshFace.C;
                this.Vertices[3] = meshFace.D;
                this.Edges = new int[4];
            }
            else
            {
                this.Vertices = new int[3];
                this.Vertices[0] = meshFace.A;
                this.Vertices[1] = meshFace.B;
                this.Vertices[2] = meshFace.C;
                this.Edges = new int[3];
            }
        }

       
        //Copy Constructor
        public Face(Face face )
        {
            // Vertex and edge arrays are cloned, so changes to the copy leave the source
            // unchanged.
            this.Vertices = (int[])face.Vertices.Clone();
            this.Edges = (int[])face.Edges.Clone();
            this.Normal = new Vector3f(face.Normal.X,face.Normal.Y,face.Normal.Z);
            this.Center = face.Center;
            this.Parent = face.Parent;
            this.CurrentEdges = face.CurrentEdges;
        }
        #endregion

        public override bool Equals(object obj)
        {
            var convertedFace = obj as Face;
            if (convertedFace == null)
            {
                return false;
            }

            if ( this.Vertices == null || convertedFace.Vertices == null )
            {
                return false;
            }
            if (this.Vertices.Length != convertedFace.Vertices.Length)
            {
                return false;
            }

            // Vertices are compared position by position, so the same corners in rotated order
            // count as different faces.
            for (int i=0; i<this.Vertices.Length;i++)
            {
                if (Vertices[i] != convertedFace.Vertices[i])
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            if (this.Vertices == null)
            {
                return 0;
            }

            unchecked
            {
                // The hash follows vertex order just as Equals does, so equal faces hash alike,
                // and unchecked lets the multiply wrap on overflow.
                int hash = 17;
                foreach (int vertex in this.Vertices)
                {
                    hash = (hash * 31) + vertex;
                }
                return hash;
            }
        }

        public void AddEdge(int edge)
        {
            // When every slot is used the array is grown through ArrayTools before the count
            // rises; otherwise the next spare slot is filled.
            if (this.CurrentEdges == Edges.Length)
            {
                ArrayTools.AddItemToArrayAlloc2<int>(ref this.Edges, edge);
                CurrentEdges++;
                return;
            }
            Edges[CurrentEdges++] = edge;
        }

        internal void InsertEdgeAdjacent(int newX, int edgeOriginal, bool areEqual)
        {
            int[] temporalEdges;
            // A full array gets two extra slots; otherwise the current length is kept, leaving
            // room for the inserted entry.
            if (this.CurrentEdges == this.Edges.Length)
            {
                temporalEdges = new int[this.CurrentEdges + 2];
            }
            else
            {
                temporalEdges = new int[this.Edges.Length];
            }

            int x = 0, j = 0;
            while (x < this.CurrentEdges)
            {
                // newX goes after edgeOriginal when areEqual is true and before it otherwise; for
                // Edges [4,7,9], inserting 5 after 7 gives [4,7,5,9] with one spare slot.
                if (this.Edges[x] == edgeOriginal)
                {
                    if (areEqual)
                    {
                        temporalEdges[j++] = this.Edges[x];
                        temporalEdges[j] = newX;
                    }
                    else
                    {
                        temporalEdges[j++] = newX;
                        temporalEdges[j] = this.Edges[x];
                    }
                }
                else
                {
                    temporalEdges[j] = this.Edges[x];
                }

                x++;
                j++;
            }
            this.CurrentEdges++;
            this.Edges = temporalEdges;
        }
    }
}
