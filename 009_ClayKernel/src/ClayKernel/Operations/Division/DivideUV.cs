/*
 * Splits selected quads of a Clay mesh through the midpoints of opposite edges, along U, along V
 * or both ways. PreprocessDividePoints runs first. It registers the cut edges through FillBits,
 * pulls in every face sharing a cut edge, and queues a center point for each face cut both ways.
 * DoDivide then builds a vertex loop for each affected face, with the midpoints inserted, and
 * splits it. It adds all loops as new faces under a fresh tag and deletes the old faces. Neighbor
 * faces that are only touched by a cut edge are re-emitted whole, with the midpoint added, so the
 * mesh stays connected.
 */
using System;
using Rhino;
using Rhino.Collections;
using System.Collections.Generic;
using Rhino.Geometry;
using Triangulation;
using System.Collections;
using System.Linq;
using App.MeshSubdivision;

namespace ClayKernel.Operations.Division
{
    /// <summary>
    /// Works on the inherited _source, _edgeToVert, _newPoints and _result state. Every quad is
    /// read with the same edge convention: edges 0 and 2 are cut for U, and edges 1 and 3 are cut
    /// for V.
    /// </summary>
    public class DivideUV : Divide
    {
        /// <summary>
        /// Guarda los parámetros de división de cada quad:
        ///  - índice de la superficie que contiene el quad
        ///  - índice del quad
        ///  - cómo dividir, o sea, componente U, componente V o ambas (se divide todo el quad)
        /// </summary>
        List<DivisionUvParameters> _divideParameters;
        /// <summary>
        /// Guarda los índices de las caras que se van a dividir
        /// </summary>
        List<Int32> _faceIndexes;
        /// <summary>
        /// Marca las caras que se van a dividir, para tener acceso directo a ellas
        /// </summary>
        BitArray _facesToDivide;
        /// <summary>
        /// Guardan los índices de los quads que se dividen en ambas direcciones
        /// </summary>
        List<int> _adjSurfaces;
        /// <summary>
        /// Guardan los índices de las aristas que se dividen
        /// </summary>
        List<int> _edgesList;
        /// <summary>
        /// Guarda la relaciones de los índices de los quads con los índices de los puntos centrales que se insertan en las divisiones.
        /// </summary>
        int[] _centerIndexes;

        /// <summary>
        /// The first parameters.Count entries of _faceIndexes are the requested faces, in parameter
        /// order. DoDivide relies on that order, because FillBits only appends neighbor faces after
        /// them.
        /// </summary>
        public DivideUV(Clay source, List<DivisionUvParameters> parameters)
            : base(source)
        {
            _divideParameters = parameters;
            _facesToDivide = new BitArray(_source.Faces.Length);
            _faceIndexes = new List<int>();
            // Has one slot per source edge. The zero that C# fills an int array with is read
            // throughout this class as "no midpoint vertex assigned to this edge yet".
            _edgeToVert = new int[_source.Edges.Length];
            foreach (var param in parameters)
            {
                // A face listed twice would be marked once here but added to _faceIndexes twice.
                _facesToDivide[param.FaceIndex] = true;
                _faceIndexes.Add(param.FaceIndex);
            }
        }

        /// <summary>
        /// Crea los parámetros con los que dividir surface. 
        /// Éstos consisten sólo en el índice del quad (surface.Faces[faceIndex]) y dos segmentos entre los puntos medios 
        /// de las aristas enfrentadas de la cara. 
        /// </summary>
        public static DivisionUvParameters GetUVDivisionLines(Clay surface, int faceIndex)
        {
            // Non-quads get null, because the midpoint pairing below needs exactly four edges.
            if (surface.Faces[faceIndex].Vertices.Length != 4) return null;
            List<Line> divisionLines = new List<Line>();
            // The first line joins the midpoints of edges 0 and 2, which matches the U cut in
            // DoDivide. The second joins edges 1 and 3, which matches the V cut. SurfaceIndex is
            // left as -1 and Direction starts as Nothing.
            Line cutLine1 = new Line(GeometryExtensions.GetEdgeMidpoint(surface, surface.Faces[faceIndex].Edges[0]), GeometryExtensions.GetEdgeMidpoint(surface, surface.Faces[faceIndex].Edges[2]));
            Line cutLine2 = new Line(GeometryExtensions.GetEdgeMidpoint(surface, surface.Faces[faceIndex].Edges[1]), GeometryExtensions.GetEdgeMidpoint(surface, surface.Faces[faceIndex].Edges[3]));
            divisionLines.Add(cutLine1);
            divisionLines.Add(cutLine2);
            return new DivisionUvParameters(-1, faceIndex, divisionLines);
        }

        /// <summary>
        /// Builds one group of vertex loops per affected face and collects them in
        /// listsToTriangulate. It then swaps the old faces for the new ones in _result.
        /// </summary>
        public override void DoDivide()
        {
            // Must run first, because it fills _edgesList, _centerIndexes and the neighbor entries
            // of _faceIndexes that are read below.
            PreprocessDividePoints();
            List<List<List<Int32>>> listsToTriangulate = new List<List<List<Int32>>>();
            foreach (var divParam in _divideParameters)
            {
                if (divParam.Direction == DivisionUvParameters.DivisionDirection.U)
                {
                    // A U cut always inserts the midpoints of edges 0 and 2. Edges 1 and 3 get a
                    // midpoint only if another face's split listed them in _edgesList. Without
                    // that midpoint, this face would not share the vertex its neighbor now uses.
                    List<Int32> vertsToSplit = InsertEdgeVertex(_source.Faces[divParam.FaceIndex].Vertices.ToList(), _source.Faces[divParam.FaceIndex].Edges[0]);
                    if (_edgesList.Contains(_source.Faces[divParam.FaceIndex].Edges[1]))
                        vertsToSplit = InsertEdgeVertex(vertsToSplit, _source.Faces[divParam.FaceIndex].Edges[1]);
                    vertsToSplit = InsertEdgeVertex(vertsToSplit, _source.Faces[divParam.FaceIndex].Edges[2]);
                    if (_edgesList.Contains(_source.Faces[divParam.FaceIndex].Edges[3]))
                        vertsToSplit = InsertEdgeVertex(vertsToSplit, _source.Faces[divParam.FaceIndex].Edges[3]);
                    // The loop is cut between the two inserted midpoints, giving the two halves of
                    // the quad as separate loops.
                    var splitVerts = SplitLoopAtVertices(vertsToSplit.ToArray(), _edgeToVert[_source.Faces[divParam.FaceIndex].Edges[0]], _edgeToVert[_source.Faces[divParam.FaceIndex].Edges[2]]);
                    List<List<Int32>> listsAux = new List<List<int>>{ splitVerts.Item1, splitVerts.Item2 };
                    listsToTriangulate.Add(listsAux);
                }
                else if (divParam.Direction == DivisionUvParameters.DivisionDirection.V)
                {
                    // This mirrors the U case with the edge roles swapped: edges 1 and 3 are
                    // always split, and edges 0 and 2 only when another face's split cut them.
                    List<Int32> vertsToSplit = InsertEdgeVertex(_source.Faces[divParam.FaceIndex].Vertices.ToList(), _source.Faces[divParam.FaceIndex].Edges[1]);
                    if (_edgesList.Contains(_source.Faces[divParam.FaceIndex].Edges[0]))
                        vertsToSplit = InsertEdgeVertex(vertsToSplit, _source.Faces[divParam.FaceIndex].Edges[0]);
                    if (_edgesList.Contains(_source.Faces[divParam.FaceIndex].Edges[2]))
                        vertsToSplit = InsertEdgeVertex(vertsToSplit, _source.Faces[divParam.FaceIndex].Edges[2]);
                    vertsToSplit = InsertEdgeVertex(vertsToSplit, _source.Faces[divParam.FaceIndex].Edges[3]);
                    var splitVerts = SplitLoopAtVertices(vertsToSplit.ToArray(), _edgeToVert[_source.Faces[divParam.FaceIndex].Edges[1]], _edgeToVert[_source.Faces[divParam.FaceIndex].Edges[3]]);
                    List<List<Int32>> listsAux = new List<List<int>> { splitVerts.Item1, splitVerts.Item2 };
                    listsToTriangulate.Add(listsAux);
                }
                else if (divParam.Direction == DivisionUvParameters.DivisionDirection.All)
                {
                    // All four edges get a midpoint, so for a plain quad the loop has eight
                    // vertices, alternating corner and midpoint.
                    List<Int32> vertsToSplit = InsertEdgeVertex(_source.Faces[divParam.FaceIndex].Vertices.ToList(), _source.Faces[divParam.FaceIndex].Edges[0]);
                    vertsToSplit = InsertEdgeVertex(vertsToSplit, _source.Faces[divParam.FaceIndex].Edges[1]);
                    vertsToSplit = InsertEdgeVertex(vertsToSplit, _source.Faces[divParam.FaceIndex].Edges[2]);
                    vertsToSplit = InsertEdgeVertex(vertsToSplit, _source.Faces[divParam.FaceIndex].Edges[3]);
                    Int32[] v = vertsToSplit.ToArray();
                    var splitVerts = new List<List<Int32>>();
                    // For each pair of consecutive edges (0-1, 1-2, 2-3, 3-0), the loop is cut
                    // between their two midpoints. The shorter side holds the corner those edges
                    // share. Adding the face's center point closes it into a quarter quad, so four
                    // quarters come out.
                    for (Int32 i = 0; i < 4; i++)
                    {
                        var j = i;
                        var h = (i + 1) % 4;
                        var temp = SplitLoopAtVertices(v, _edgeToVert[_source.Faces[divParam.FaceIndex].Edges[j]], _edgeToVert[_source.Faces[divParam.FaceIndex].Edges[h]]);
                        var minor = temp.Item1.Count < temp.Item2.Count ? temp.Item1 : temp.Item2;
                        // The center index was reserved in PreprocessDividePoints. That happens
                        // only for faces whose Direction equals All, which is exactly this branch.
                        minor.Add(_centerIndexes[divParam.FaceIndex]);
                        splitVerts.Add(minor);
                    }
                    listsToTriangulate.Add(splitVerts);
                }
                else
                {
                    // No cut requested: the face is re-emitted as is, with any midpoints added on
                    // its edges by other splits.
                    var keptFace = _source.Faces[divParam.FaceIndex];
                    var keptVerts = new List<Int32>(keptFace.Vertices);
                    for (int j = 0; j < keptFace.CurrentEdges; j++)
                    {
                        if (_edgeToVert[keptFace.Edges[j]] != 0)
                        {
                            keptVerts = InsertEdgeVertex(keptVerts, keptFace.Edges[j]);
                        }
                    }
                    listsToTriangulate.Add(new List<List<int>> { keptVerts });
                }
            }
            // Entries from _divideParameters.Count onward are neighbor faces that FillBits
            // appended. They are not cut. Each one gets a vertex inserted on every edge that has a
            // nonzero _edgeToVert entry, then is emitted as one loop.
            for (int i = _divideParameters.Count; i < _faceIndexes.Count; i++)
            {
                var face = _source.Faces[_faceIndexes[i]];
                var vertsInOtherClay = new List<Int32>(face.Vertices);
                for (int j = 0; j < face.CurrentEdges; j++)
                {
                    if (_edgeToVert[face.Edges[j]] != 0)
                    {
                        vertsInOtherClay = InsertEdgeVertex(vertsInOtherClay, face.Edges[j]);
                    }
                }
                listsToTriangulate.Add(new List<List<int>> { vertsInOtherClay });
            }
            // The result mesh has to exist before the affected faces in it can be tagged.
            InitializeResultMesh();
            UInt32 newTag = _result.GetTag();
            // Every affected face, cut or only padded, is tagged with the same new tag that is
            // passed to AddFaces.
            foreach (var faceIndex in _faceIndexes)
            {
                _result.Faces[faceIndex].Tag = newTag;
            }
            _result = Add.AddFaces(_result, listsToTriangulate, newTag);
            // The old faces are deleted only after the new ones have been added, and they are
            // deleted by their source indices.
            _result = Delete.DeleteItems(_result, _faceIndexes, SelectionMode.Face);
        }

        /// <summary>
        /// The U and V flags are tested with HasFlag, so an All face registers all four of its
        /// edges through FillBits. The U branch and the V branch each record their two edges in
        /// _edgesList.
        /// </summary>
        private void PreprocessDividePoints()
        {
            _adjSurfaces = new List<Int32>();
            _edgesList = new List<Int32>();
            _centerIndexes = new Int32[_source.Faces.Length];
            foreach (var divParam in _divideParameters)
            {
                var face = _source.Faces[divParam.FaceIndex];
                if (divParam.Direction.HasFlag(DivisionUvParameters.DivisionDirection.U))
                {
                    FillBits(face.Edges[0]);
                    FillBits(face.Edges[2]);
                    _edgesList.Add(face.Edges[0]);
                    _edgesList.Add(face.Edges[2]);
                }
                if (divParam.Direction.HasFlag(DivisionUvParameters.DivisionDirection.V))
                {
                    FillBits(face.Edges[1]);
                    FillBits(face.Edges[3]);
                    _edgesList.Add(face.Edges[1]);
                    _edgesList.Add(face.Edges[3]);
                }
                // All faces add their four edges to _edgesList a second time. This is harmless for
                // the Contains checks in DoDivide. Such a face is also queued for a center point.
                if (divParam.Direction == DivisionUvParameters.DivisionDirection.All)
                {
                    _adjSurfaces.Add(divParam.FaceIndex);
                    _edgesList.Add(face.Edges[0]);
                    _edgesList.Add(face.Edges[1]);
                    _edgesList.Add(face.Edges[2]);
                    _edgesList.Add(face.Edges[3]);
                }
            }
            var tag = _source.GetTag();
            foreach (var surfaceIndex in _adjSurfaces)
            {
                // Each center point is appended to _newPoints. The post-increment gives it the
                // count before the increment as its index. For example, with _newPointCount at 10,
                // the first All face's center gets index 10 and the count becomes 11.
                _newPoints.Add(_source.GetFaceCenter(surfaceIndex, tag));
                _centerIndexes[surfaceIndex] = _newPointCount++;
            }
        }

        /// <summary>
        /// Does nothing for an edge that already has a nonzero _edgeToVert entry. Otherwise it runs
        /// CheckEdge on it, then appends every adjacent face that is not yet marked to _faceIndexes
        /// and marks it. The neighbors collected this way are the faces the second loop in DoDivide
        /// pads.
        /// </summary>
        private void FillBits(Int32 edgeToCheck)
        {
            if (_edgeToVert[edgeToCheck] == 0)
            {
                CheckEdge(edgeToCheck);
                for (int i = 0; i < _source.Edges[edgeToCheck].FacesAdj; i++)
                {
                    if (!_facesToDivide[_source.Edges[edgeToCheck].Faces[i]])
                    {
                        _faceIndexes.Add(_source.Edges[edgeToCheck].Faces[i]);
                        _facesToDivide[_source.Edges[edgeToCheck].Faces[i]] = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Describes one cut across a face by its two ends. Each end is either an existing vertex
    /// (IsVertexN with VertexIndexN) or a break point PBreakN lying on edge EdgeIndexN. Knife fills
    /// these for DivideFacesByEdges.
    /// </summary>
    public class DivisionParameters
    {
        private Boolean _isVertex1;
        private Boolean _isVertex2;
        private Int32 _vertexIndex1;
        private Int32 _vertexIndex2;
        private Point3d _pBreak1;
        private Point3d _pBreak2;
        private Int32 _edgeIndex1;
        private Int32 _edgeIndex2;
        private Clay _clay;

        /// <summary>
        /// The template is built by the parameterless constructor, so the initializer repeats
        /// values the constructor already set.
        /// </summary>
        private static DivisionParameters _default = new DivisionParameters() { Clay = null, IsVertex1 = false, IsVertex2 = false, VertexIndex1 = -1, VertexIndex2 = -1, PBreak1 = Point3d.Unset, PBreak2 = Point3d.Unset, EdgeIndex1 = -1, EdgeIndex2 = -1  };

        public DivisionParameters() { Clay = null; IsVertex1 = false; IsVertex2 = false; VertexIndex1 = -1; VertexIndex2 = -1; PBreak1 = Point3d.Unset; PBreak2 = Point3d.Unset; EdgeIndex1 = -1; EdgeIndex2 = -1;  }

        public DivisionParameters(DivisionParameters source)
        {
            Clay = source.Clay;
            IsVertex1 = source.IsVertex1;
            IsVertex2 = source.IsVertex2;
            VertexIndex1 = source.VertexIndex1;
            VertexIndex2 = source.VertexIndex2;
            PBreak1 = source.PBreak1;
            PBreak2 = source.PBreak2;
            EdgeIndex1 = source.EdgeIndex1;
            EdgeIndex2 = source.EdgeIndex2;
        }

        public Boolean IsVertex1 { get { return _isVertex1; } set { _isVertex1 = value; } }
        public Boolean IsVertex2 { get { return _isVertex2; } set { _isVertex2 = value; } }
        public Int32 VertexIndex1 { get { return _vertexIndex1; } set { _vertexIndex1 = value; } }
        public Int32 VertexIndex2 { get { return _vertexIndex2; } set { _vertexIndex2 = value; } }
        public Point3d PBreak1 { get { return _pBreak1; } set { _pBreak1 = value; } }
        public Point3d PBreak2 { get { return _pBreak2; } set { _pBreak2 = value; } }
        public Int32 EdgeIndex1 { get { return _edgeIndex1; } set { _edgeIndex1 = value; } }
        public Int32 EdgeIndex2 { get { return _edgeIndex2; } set { _edgeIndex2 = value; } }
        /// <summary>
        /// Returns a new copy of the static template on each call, so a caller that changes the
        /// result never alters the shared defaults.
        /// </summary>
        public DivisionParameters Default { get { return new DivisionParameters(_default); } }
        public Clay Clay { get { return _clay; } set { _clay = value; } }
    }

    /// <summary>
    /// Clase con los parámetros de dos líneas que dividen un quad uv en cuatro partes: abajo-derecha, arriba-derecha, etc..
    /// </summary>
    public class DivisionUvParameters
    {
        /// <summary>
        /// Flags values: U is 1, V is 2 and All is 3. HasFlag(U) and HasFlag(V) are both true for
        /// All, which PreprocessDividePoints relies on.
        /// </summary>
        [Flags]
        public enum DivisionDirection { Nothing = 0, U = 1 << 0, V = 1 << 1, All = U | V };

        public Guid ObjectKey;
        private Int32 _surfaceIndex;
        private Int32 _faceIndex;
        private List<Line> _lines;
        private DivisionDirection _direction;
        private DivisionDirection _overDirection;

        public DivisionUvParameters(Int32 surfaceIndex, Int32 faceIndex, List<Line> lines)
        {
            SurfaceIndex = surfaceIndex;
            FaceIndex = faceIndex;
            Lines = lines;
            Direction = DivisionDirection.Nothing;
            OverDirection = DivisionDirection.Nothing;
        }

        public Int32 SurfaceIndex { get { return _surfaceIndex; } set { _surfaceIndex = value; } }
        public Int32 FaceIndex { get { return _faceIndex; } private set { _faceIndex = value; } }
        public List<Line> Lines { get { return _lines; } private set { _lines = value; } }
        public DivisionDirection Direction { get { return _direction; } set { _direction = value; } }
        public DivisionDirection OverDirection { get { return _overDirection; } set { _overDirection = value; } }
    }
}
