using System;
using System.Collections.Generic;
using System.Linq;

namespace Clayoo.Kernel.Geometry.BaseGeometry
{
    [Serializable]
    public class Faces
    {
        private readonly List<Face> _mFaces;

        /// <summary>
        /// Indexes of the faces that share each edge.
        /// </summary>
        public Dictionary<int, List<int>> EdgeFaces;

        private Vertexs _mVertices;
        private readonly Edges _mEdges;


        public Faces(ref Vertexs mVertices, ref Edges mEdges)
        {
            _mFaces = new List<Face>();
            EdgeFaces = new Dictionary<int, List<int>>();
            _mVertices = mVertices;
            _mEdges = mEdges;
        }

        /// <summary>
        /// Copies the vertex and edge tables and the connectivity lists, so a copied Faces no longer
        /// shares them with the source, while the Face objects stay shared.
        /// </summary>
        public Faces(Faces otherFaces)
        {
            _mFaces = new List<Face>(otherFaces._mFaces);
            EdgeFaces = otherFaces.EdgeFaces.ToDictionary(kv => kv.Key, kv => new List<int>(kv.Value));
            _mVertices = new Vertexs(otherFaces._mVertices);
            foreach (var key in _mVertices.VertexFaces.Keys.ToList())
            {
                _mVertices.VertexFaces[key] = new List<int>(_mVertices.VertexFaces[key]);
            }
            _mEdges = new Edges(otherFaces._mEdges);
        }

        public Face this[int faceIndex]
        {
            // Returns null for an index past the end; a negative index still throws.
            get { return faceIndex < _mFaces.Count ? _mFaces[faceIndex] : null; }
        }

        /// <summary>
        /// Adds a face and records its edge and vertex connectivity.
        /// </summary>
        /// <param name="newFace">Face to be added to the face list</param>
        /// <param name="edgeArray">edge indexes to be added to the dictionary list.</param>
        private void AddFace(Face newFace, List<int> edgeArray)
        {
            _mFaces.Add(newFace);
            var newFaceIndex = _mFaces.Count - 1;
            // Edges are set on the stored face before connectivity is recorded, using the index it
            // was just given.
            _mFaces[newFaceIndex].SetEdges(edgeArray);

            // Add edge connectivity Information

            foreach (var edgeIndex in edgeArray)
            {
                // Each face is recorded once per edge, so an edge shared by two faces lists both.
                if (!EdgeFaces.ContainsKey(edgeIndex))
                {
                    EdgeFaces.Add(edgeIndex, new List<int>(new[] { newFaceIndex }));
                }
                else if (!EdgeFaces[edgeIndex].Contains(newFaceIndex))
                {
                    EdgeFaces[edgeIndex].Add(newFaceIndex);
                }
            }


            // Add Vertex Connectivity Information
            foreach (var vertexIndex in newFace.Vertices)
            {
                if (!_mVertices.VertexFaces.ContainsKey(vertexIndex))
                {
                    _mVertices.VertexFaces.Add(vertexIndex, new List<int>(new[] { newFaceIndex }));
                }
                else if (!_mVertices.VertexFaces[vertexIndex].Contains(newFaceIndex))
                {
                    _mVertices.VertexFaces[vertexIndex].Add(newFaceIndex);
                }
            }
        }

        /// <summary>
        /// Adds new face indexes to the lists based against the data supplied by the user. 
        /// </summary>
        /// <param name="verts">A list identifying the vertex indexes that make up this face.</param>
        /// <returns>Returns the local index position of the newly added face based against the current count - after this method has added the new face.</returns>
        internal int AddFaceByVertices(List<int> verts)
        {
            // Walks the polygon in order and closes it from the last vertex back to the first; a
            // triangle 4,7,9 yields edges 4-7, 7-9 and 9-4.
            var edgeArray = new List<int>();
            {
                for (var ind = 0; ind < verts.Count; ind++)
                {
                    int thisInd = _mEdges.AddEdge(verts[ind],
                        ind != (verts.Count - 1) ? verts[ind + 1] : verts[0]);
                    // Invalid pairs such as repeated consecutive vertices are skipped, so the face
                    // may hold fewer edges than vertices.
                    if (thisInd != -1)
                    {
                        edgeArray.Add(thisInd);
                    }
                }
            }
            var newFace = new Face(verts,ref _mVertices);
            AddFace(newFace, edgeArray);

            return _mFaces.Count - 1;
        }

        public int Count
        {
            get { return _mFaces.Count(); }
        }

        public void RecomputeFaces()
        {
            for (var faceIndex = 0; faceIndex < _mFaces.Count; faceIndex++)
            {
                _mFaces[faceIndex].ComputeNormal();
            }
        }

        /// <summary>
        /// Searches for neighbour faces around a certain edge.
        /// </summary>
        public List<int> GetFacesOfEdge(int edgeIdx)
        {
            // A copy is returned so callers cannot alter the stored list; returns null for an edge
            // with no face.
            return !EdgeFaces.ContainsKey(edgeIdx) ? null : new List<int>(EdgeFaces[edgeIdx]);
        }


        /// <summary>
        /// Searches for topological neighbours around a certain face.
        /// </summary>
        /// <param name="faceIndex">Index of the face to search on.</param>
        /// <returns>A list of the indexes of the topological neighbours</returns>
        public List<int> GetAdjacentFaces(int faceIndex)
        {
            // A face sharing two edges with this one appears twice in the result.
            return (from i in _mFaces[faceIndex].GetEdges() 
                    from j in GetFacesOfEdge(i) 
                    where j != faceIndex 
                    select j).ToList();
        }

        /// <summary>
        /// Later faces shift down by one; EdgeFaces and the vertex face lists drop the removed
        /// index and follow that shift.
        /// </summary>
        public void RemoveFace(int faceIdx)
        {
            _mFaces.RemoveAt(faceIdx);
            foreach (var faces in EdgeFaces.Values.Concat(_mVertices.VertexFaces.Values))
            {
                faces.RemoveAll(f => f == faceIdx);
                for (var i = 0; i < faces.Count; i++)
                    if (faces[i] > faceIdx) faces[i]--;
            }
        }

        /// <summary>
        /// A boundary edge is one used by exactly one face. This throws when an edge has no
        /// EdgeFaces entry.
        /// </summary>
        internal List<int> GetBoundaryEdges()
        {
            var outlist = new List<int>();

            for (var i = 0; i < _mEdges.Count; i++)
            {
                if (EdgeFaces[i].Count == 1)
                {
                    outlist.Add(i);
                }
            }

            return outlist;
        }
    }
}
