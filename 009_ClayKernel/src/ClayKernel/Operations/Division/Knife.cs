/*
 * Cuts each Clay in a list with a plane, taking only crossings whose plane-space X is inside a
 * limit. For each mesh, Highlight finds the edges the plane crosses and counts hits per face.
 * Crossings within epsilon of an endpoint are snapped to that vertex. ComputeDivisionParameters
 * turns each face hit exactly twice into a DivisionParameters cut. Division hands these cuts to
 * DivideFacesByEdges. The marking fields are rebuilt by Highlight for every mesh, so Highlight
 * must run before ComputeDivisionParameters.
 */
using System;
using Rhino.Geometry;
using System.Collections.Generic;
using System.Collections;
using Rhino.Geometry.Intersect;
using ClayKernel.Connectivity;
using ClayKernel.Operations.Division;
using App.MeshSubdivision;

namespace ClayKernel.Operations.Division
{
    /// <summary>
    /// Cuchillete
    /// </summary>
    public class Knife
    {
        /// <summary>
        /// Serves both as the intersection tolerance and as the distance under which a crossing is
        /// snapped to an edge endpoint.
        /// </summary>
        private const double epsilon = 1e-3;

        private Clay _source;
        private Plane _plane;
        private List<Clay> _sources;
        private Double _planeLimit;

        private BitArray _markedVertices;
        private BitArray _markedEdges;
        /// <summary>
        /// Holds the number of plane hits per face, counting a crossed edge or a snapped vertex
        /// once for each face around it. _intersectionPoints holds values only for edges marked in
        /// _markedEdges.
        /// </summary>
        private Int32[] _intersectedSurfaces;
        private Point3d[] _intersectionPoints;

        /// <summary>
        /// Constructor para la clase Knife, guarda la información de utilidad como la posición del plano de cuchillete
        /// Se le pasa una lista de objetos Clay para cuchillear
        /// </summary>
        /// <param name="plane">Plano para realizar el cuchillete</param>
        /// <param name="planeLimit">Límite en X del plano (en plane space)</param>
        /// <param name="clayList">Objetos Clay para cuchillear</param>
        public Knife(Plane plane, Double planeLimit, List<Clay> clayList)
        {
            _plane = plane;
            _planeLimit = planeLimit;
            _sources = clayList;
        }

        /// <summary>
        /// Processes the meshes one at a time through the shared fields. When DivideFacesByEdges
        /// returns null for a mesh, the uncut source mesh is added in its place.
        /// </summary>
        public List<Clay> DoKnife()
        {
            var newList = new List<Clay>();
            foreach (var clay in _sources)
            {
                _source = clay;
                Highlight();
                var divisionParameters = ComputeDivisionParameters();
                if (divisionParameters.Count != 0)
                {
                    var c = Division(divisionParameters);
                    if (c == null)
                    {
                        newList.Add(_source);
                    }
                    else
                    {
                        newList.Add(c);
                    }
                }
            }
            return newList;
        }

        Clay Division(List<DivisionParameters> divisionParameters)
        {
            DivideFacesByEdges newClay = new DivideFacesByEdges(_source, divisionParameters);
            newClay.DoDivide();
            return newClay.GetResult();
        }

        private void Highlight()
        {
            _markedVertices = new BitArray(_source.Vertices.Length);
            _markedEdges = new BitArray(_source.Edges.Length);
            _intersectedSurfaces = new Int32[_source.Faces.Length];
            _intersectionPoints = new Point3d[_source.Edges.Length];
            var visitedEdges = new BitArray(_source.Edges.Length);
            // visitedEdges keeps an edge from being counted again once a vertex at one of its ends
            // has been snapped. Otherwise the same vertex would be counted once per edge meeting
            // there.
            for (Int32 i = 0; i < _source.Edges.Length; i++)
            {
                if (visitedEdges[i])
                    continue;
                var edge = _source.Edges[i];
                var v1 = new Point3d(_source.Vertices[edge.I].Location);
                var v2 = new Point3d(_source.Vertices[edge.J].Location);
                var crv = new PolyCurve();
                crv.Append(new Line(v1, v2));
                // The segment is wrapped in a PolyCurve to run the curve-plane intersection. A
                // null result means no crossing, and for a crossing only the first event's point
                // is used.
                var ccx = Rhino.Geometry.Intersect.Intersection.CurvePlane(crv, _plane, epsilon);
                if (ccx == null)
                    continue;
                var point = ccx[0].PointA;
                Point3d planePoint;
                _plane.RemapToPlaneSpace(point, out planePoint);
                Point3d p1, p2;
                _plane.RemapToPlaneSpace(v1, out p1);
                _plane.RemapToPlaneSpace(v2, out p2);
                if (Math.Abs(planePoint.X) <= 0)
                    continue;
                // Crossings whose plane-space X reaches _planeLimit in absolute value are outside
                // the knife's extent and are ignored.
                if (Math.Abs(planePoint.X) >= _planeLimit)
                    continue;
                Vector3d vector = point - v1;
                if (vector.Length < epsilon)
                {
                    _markedVertices[edge.I] = true;
                    visitedEdges[i] = true;
                    foreach (var neighbourSurface in ClayKernel.Connectivity.Connectivity.GetVertexFaces(_source, edge.I))
                        _intersectedSurfaces[neighbourSurface]++;
                    for (Int32 j = 0; j < _source.Vertices[edge.I].CurrentEdges; j++)
                        visitedEdges[_source.Vertices[edge.I].Edges[j]] = true;
                    continue;
                }
                vector = point - v2;
                if (vector.Length < epsilon)
                {
                    _markedVertices[edge.J] = true;
                    visitedEdges[i] = true;
                    foreach (var neighbourSurface in ClayKernel.Connectivity.Connectivity.GetVertexFaces(_source, edge.J))
                        _intersectedSurfaces[neighbourSurface]++;
                    for (Int32 j = 0; j < _source.Vertices[edge.J].CurrentEdges; j++)
                        visitedEdges[_source.Vertices[edge.J].Edges[j]] = true;
                    continue;
                }
                // A crossing in the interior of the edge is stored by edge index, and each face
                // adjacent to the edge gets one hit.
                _intersectionPoints[i] = point;
                _markedEdges[i] = true;
                visitedEdges[i] = true;
                var surfaceIndices = edge.Faces;
                for (Int32 j = 0; j < edge.FacesAdj; j++)
                    _intersectedSurfaces[surfaceIndices[j]]++;
            }
        }

        private List<DivisionParameters> ComputeDivisionParameters()
        {
            var divisionParameters = new List<DivisionParameters>();
            for (Int32 i = 0; i < _intersectedSurfaces.Length; i++)
            {
                // Exactly two hits means the plane enters and leaves the face once. For example, a
                // quad crossed through two opposite edges has count 2, and so does a quad whose
                // corner lies on the plane and whose opposite edge is crossed.
                if (_intersectedSurfaces[i] == 2)
                {
                    var index = new DivisionParameters();
                    var divisionEdges = new List<Int32>();
                    var divisionVertices = new List<Int32>();
                    var check = false;
                    for (Int32 j = 0; j < _source.Faces[i].CurrentEdges; j++)
                    {
                        var edge = _source.Faces[i].Edges[j];
                        // A face edge whose two endpoints are both snapped vertices sets check,
                        // and such a face yields no cut. The separate test below collects the
                        // face's crossed edges.
                        if (_markedVertices[_source.Edges[edge].I])
                            if (_markedVertices[_source.Edges[edge].J])
                                check = true;
                            if (_markedEdges[edge])
                                divisionEdges.Add(edge);
                    }
                    if (!check)
                    {
                        // With fewer than two crossed edges, the face's snapped vertices are
                        // gathered. Two vertices make a vertex-to-vertex cut. Otherwise the cut
                        // runs from the first crossed edge's break point to the first snapped
                        // vertex.
                        if (divisionEdges.Count < 2)
                        {
                            for (Int32 j = 0; j < _source.Faces[i].Vertices.Length; j++)
                                if (_markedVertices[_source.Faces[i].Vertices[j]])
                                    divisionVertices.Add(_source.Faces[i].Vertices[j]);
                            if (divisionVertices.Count == 2)
                            {
                                index.IsVertex1 = true;
                                index.VertexIndex1 = divisionVertices[0];
                                index.IsVertex2 = true;
                                index.VertexIndex2 = divisionVertices[1];
                            }
                            else
                            {
                                index.EdgeIndex1 = divisionEdges[0];
                                index.PBreak1 = _intersectionPoints[divisionEdges[0]];
                                index.IsVertex2 = true;
                                index.VertexIndex2 = divisionVertices[0];
                            }
                        }
                        else
                        {
                            // Two crossed edges give an edge-to-edge cut between their stored
                            // break points, and the vertex fields keep their defaults.
                            index.EdgeIndex1 = divisionEdges[0];
                            index.PBreak1 = _intersectionPoints[divisionEdges[0]];
                            index.EdgeIndex2 = divisionEdges[1];
                            index.PBreak2 = _intersectionPoints[divisionEdges[1]];
                        }
                        divisionParameters.Add(index);
                    }
                }
            }
            return divisionParameters;
        }
    }
}
