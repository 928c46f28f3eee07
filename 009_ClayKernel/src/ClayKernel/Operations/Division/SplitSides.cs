/*
 * Splits the faces on either side of a selected run of edges in a Clay mesh. ConnectedFaces marks
 * the faces touching each selected edge. ConnectedEdges then records, for each face beside a line
 * edge, which neighbouring edges also touch a marked face. DivideConnectedFaces cuts every
 * recorded face between two points, one on each of its first two recorded edges. The calls must
 * run in that order, because each one reads the state the previous one fills, and the outcome is
 * left in _result.
 */
using System;
using System.CodeDom;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace ClayKernel.Operations.Division
{
    public class SplitSides
    {
        /// <summary>
        /// Holds the divided mesh once DivideConnectedFaces has run, and is null before that.
        /// </summary>
        public Clay _result;
        private Clay _surface;
        /// <summary>
        /// Item1 lists the selected edge indices, and only Item1 is read here.
        /// </summary>
        private Tuple<List<int>, BitArray> _selection;
        /// <summary>
        /// Maps a face index to the recorded edges of that face that will be cut, and is filled by
        /// ConnectedEdges.
        /// </summary>
        private Dictionary<int, List<int>> _edgesOfEachFaces;
        private BitArray _connectedFaces;
        private List<int> _connectedEdges;

        public SplitSides(Clay surface, Tuple<List<int>, BitArray> selection)
        {
            _surface = surface;
            _selection = selection;
        }
        public void DivideConnectedFaces(Dictionary<int,Point3d> pointsOnFace)
        {
            DivideFacesByPoints(pointsOnFace);

        }


        public void ConnectedFaces()
        {
            // There is one bit per face, so any face index read from an edge is in range. For
            // example, a selected edge 5 with FacesAdj 2 and Faces [3, 8] sets bits 3 and 8.
            _connectedFaces = new BitArray(_surface.Faces.Length);
            int k = 0;
            while (k < _selection.Item1.Count)
            {
                int vertedge = _selection.Item1.ElementAt(k);
                int i = 0;
                while (i < _surface.Edges[vertedge].FacesAdj)
                {
                    _connectedFaces[_surface.Edges[vertedge].Faces[i]] = true;
                    i++;
                }
                k++;
            }
        }
        public void ConnectedEdges()
        {
            EdgeConnectivity ECon = new EdgeConnectivity(_surface, _selection.Item1);
            List<List<int>> edgesOfEachLines = ECon.SortedEdgesGroups;
            // Every grouped edge is stamped with one tag from GetTag, and that same tag is passed
            // to EdgeConnectedEdges below.
            uint tagCurve = _surface.GetTag();
            Dictionary<int, List<int>> edgesFaceGroup;
            foreach (var e in edgesOfEachLines)
            {
                foreach (var edges in e)
                {
                    _surface.Edges[edges].Tag = tagCurve;
                }
            }
            // A neighbouring edge is kept once it touches any marked face, and the break stops a
            // second add within one visit. An edge reached from two line edges is still added
            // twice.
            _connectedEdges = new List<int>();
            foreach (var e in edgesOfEachLines)
            {
                for (int f = 0; f < e.Count; f++)
                {
                    foreach (var edge in _surface.EdgeConnectedEdges(e[f], tagCurve))
                    {
                        for (int face = 0; face < _surface.Edges[edge].FacesAdj; face++)
                        {
                            if (_connectedFaces[_surface.Edges[edge].Faces[face]])
                            {
                                _connectedEdges.Add(edge);
                                break;
                            }
                        }

                    }
                }
            }
            // Each face beside a line edge gets its own list, and a face that two selected edges
            // share is listed once.
            edgesFaceGroup = new Dictionary<int, List<int>>();
            foreach (List<int> file in edgesOfEachLines)
            {
                foreach (int fila in file)
                {
                    for (int columna = 0; columna < _surface.Edges[fila].FacesAdj; columna++)
                    {
                        if (edgesFaceGroup.ContainsKey(_surface.Edges[fila].Faces[columna]))
                            continue;
                        edgesFaceGroup.Add(_surface.Edges[fila].Faces[columna], new List<int>());
                        if (_connectedFaces[_surface.Edges[fila].Faces[columna]])
                        {
                            // Keeps the face's edges that are in _connectedEdges in the face's own
                            // edge order, so that order decides which two edges
                            // DivideFacesByPoints uses.
                            for (int i = 0; i < _surface.Faces[_surface.Edges[fila].Faces[columna]].CurrentEdges; i++)
                            {
                                if (_connectedEdges.Contains(_surface.Faces[_surface.Edges[fila].Faces[columna]].Edges[i]))
                                    edgesFaceGroup[_surface.Edges[fila].Faces[columna]].Add(_surface.Faces[_surface.Edges[fila].Faces[columna]].Edges[i]);
                            }

                        }
                    }
                }
            }
            _edgesOfEachFaces = edgesFaceGroup;

        }
        public Dictionary<int,List<int>> GetEdgesOfFace()
        {
            return _edgesOfEachFaces;

        }

        /// <summary>
        /// Each list in _edgesOfEachFaces must hold at least two edges, and pointsResult needs a
        /// point keyed by each of those edge indices, or the indexing throws.
        /// </summary>
        internal void DivideFacesByPoints(Dictionary<int, Point3d> pointsResult)
        {
            // Parameters are built against a Clay constructed from _surface, and the division then
            // replaces _result with its output.
            _result = new Clay(_surface);
            List<DivisionParameters> _divPar = new List<DivisionParameters>();
            
            foreach (var face in _edgesOfEachFaces)
            {
                    DivisionParameters par = new DivisionParameters();
                    par.Clay = _result;
                    par.EdgeIndex1 = face.Value[0];
                    par.PBreak1 = pointsResult[face.Value[0]];
                    par.EdgeIndex2 = face.Value[1];
                    par.PBreak2 = pointsResult[face.Value[1]];
                    _divPar.Add(par);                
            }

            // All faces are divided by one DivideMultipleFacesByPoints call that receives every
            // parameter set together.
            var div = new DivideMultipleFacesByPoints(_result, _divPar);
            div.DoDivide();
            _result = div.GetResult();

        }
    }
}
