/*
 * Clay is a concrete ClayBase that supports DataContract serialization and adds vertex transforms,
 * array growth and a bounding box over the base's vertex, edge and face arrays. TransformVerts
 * moves chosen vertices and, when the transform reverses orientation, calls ReverseFaceWindings so
 * face order matches the mirrored shape. AddNewEdges and AddNewVertices grow the backing arrays by
 * copying into larger ones, and the new slots keep default values until filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Collections;
using Rhino.Geometry;
using System.Runtime.Serialization;

namespace ClayKernel
{
    [DataContract]
    public class Clay : ClayBase
    {
        /// <summary>
        /// Backs ExtensionData, where the DataContract serializer keeps members it does not
        /// recognise so they survive a round trip.
        /// </summary>
        private ExtensionDataObject _extentionData = null;
        
        public Clay(ClayBase bClay) : base(bClay){
        }

        public Clay(Clay other) : base(other)
        {
        }
        

        public Clay(Mesh mesh) : base(mesh)
        {
        }

        public Clay(int facesCount, int vertsCount, int edgesCount) : base(facesCount, vertsCount, edgesCount)
        {
        }

        public Clay(ClayBase input, int faces = 0, int edges = 0, int vertices = 0) : 
        	base(input, faces, edges, vertices)
        {
        }

        public override ExtensionDataObject ExtensionData
        {
            get
            {
                return _extentionData;
            }
            set
            {
                _extentionData = value;
            }
        }

        public override void TransformVerts(Transform transform, List<int> verts)
        {
            foreach (var index in verts)
            {
                // Indices at or past the vertex count are skipped with no error.
                if (Vertices.Length > index)
                {
                    Vertices[index].Location.Transform(transform);
                }
            }
            // A mirror turns orientation inside out. Every face is reversed here, not only the
            // faces that touch the moved vertices.
            if (transform.SimilarityType == TransformSimilarityType.OrientationReversing)
            {
                // reverse the winding of all faces
                ReverseFaceWindings();
            }
        }
        
        public void AddNewEdges(int edgesToAdd)
        {
            // For example, with 10 edges and edgesToAdd 3, a 13-slot array is made, and slots 10
            // to 12 stay default until set.
            var tmp = new Edge[_edges.Length + edgesToAdd];
            Array.Copy(_edges, tmp, _edges.Length);
            _edges = tmp;
        }
        

        public void AddNewVertices(int vertsToAdd)
        {
            var tmp = new Vertex[Vertices.Length + vertsToAdd];
            Array.Copy(_vertices, tmp, _vertices.Length);
            _vertices = tmp;
        }

        public BoundingBox GetBoundingBox()
        {
            // An empty box turns valid only after a point is joined, so a Clay with no vertices
            // returns an invalid box.
            var result = BoundingBox.Empty;
            for (var i = 0; i < Vertices.Length; i++)
                result.Union(Vertices[i].Location);

            return result;
        }

        #region internal methods

        /// <summary>
        /// Reverses each face's edge order and its vertex order while keeping the first vertex in
        /// place. Vertices [a,b,c,d] become [a,d,c,b], and edges [e0,e1,e2,e3] become
        /// [e3,e2,e1,e0].
        /// </summary>
        internal void ReverseFaceWindings()
        {
            for (var i = 0; i < Faces.Count(); i++)
            {
                var currentFace = Faces[i];
                var flippedFace = new Face(currentFace);

                var flippedFaceEdges = new int[currentFace.Edges.Length];
                var flippedFaceVertexs = new int[currentFace.Vertices.Length];

                var k = 0;
                // Only the first CurrentEdges entries are reversed into the front of the new
                // array; any later slots stay zero.
                for (var j = currentFace.CurrentEdges - 1; j >= 0; j--)
                {
                    flippedFaceEdges[k] = currentFace.Edges[j];
                    k++;
                }

                // Fixing vertex 0 and filling from index 1 walks the same loop backwards from the
                // same start vertex.
                k = 1;
                flippedFaceVertexs[0] = currentFace.Vertices[0];
                for (var j = (currentFace.Vertices.Length - 1); j > 0; j--)
                {
                    flippedFaceVertexs[k] = currentFace.Vertices[j];
                    k++;
                }
                flippedFace.Edges = flippedFaceEdges;
                flippedFace.Vertices = flippedFaceVertexs;

                Faces[i] = new Face(flippedFace);
            }
            _faces = Faces;
        }
        

        #endregion
    }

}
