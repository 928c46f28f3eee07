/*
 * Lets the user hover over edges of Clay meshes to preview a division across an edge ring, then
 * pick it. The constructor turns each mesh's edges (all of them, or only the given selected ones)
 * into two-point polyline pieces. It also sets up a GetPoint whose MouseMove and DynamicDraw
 * handlers do the interactive work. On each mouse move the nearest edge is found. The ring faces
 * and a vertex walk along one side of the ring are cached, and break points at the cursor's
 * fraction along each ring edge are computed and then drawn. CollectDivisionParameters runs the
 * pick and turns the last hover state into one DivisionParameters per face crossed by two ring
 * edges.
 */
using Rhino;
using Rhino.ApplicationSettings;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using Rhino.Input.Custom;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClayKernel.Operations.Division;
using ClayKernel.Selection;
using ClayKernel;
using LocalizationGlobal;
using LocalizationGlobal.Localization;

namespace ClayTools
{
    /// <summary>
    /// Keeps all hover state between mouse events. SurfaceIndex and EdgeIndex name the hovered mesh
    /// and mesh edge (-1 when none) and VertexPoint3d the point on it. The cached dictionaries
    /// outlive the pick so CollectDivisionParameters can read them afterwards.
    /// </summary>
    internal class PointDivisionCommand
    {
        /// <summary>Polyline that passes all the connectable points</summary>
        private List<PolylineCurve> _connectablePoints;

        /// <summary>Number of divisions</summary>
        public int DivisionCount;

        /// <summary>Edge index</summary>
        public int EdgeIndex { get; set; }

        /// <summary>Mesh number</summary>
        public int SurfaceIndex { get; set; }

        /// <summary>Meshes that belong to the point preview</summary>
        private readonly List<Clay> _meshes;

        /// <summary>Division intended polylines</summary>
        private List<List<PolylineCurve>> _edgesPieces;

        /// <summary>Rhino get point object</summary>
        private GetPoint _getPoint;

        /// <summary>Cursor position expressed in 3d point</summary>
        public Point3d VertexPoint3d { get; set; }

        /// <summary>Dictionary that maps polylines to edges</summary>
        private Dictionary<int,int> _polylinesToEdges;

        /// <summary>Meshes</summary>
        private List<Mesh> _rhinoMeshes;

        /// <summary>
        /// Cureent Scale
        /// </summary>
        private double _scale;

        /// <summary>
        /// Dictionary with points
        /// </summary>
        private Dictionary<int, Point3d> _points;

        /// <summary>
        /// Dictionary with faces and edges
        /// </summary>
        private Dictionary<int, List<int>> _facesAndEdges;

        /// <summary>
        /// Dictionary with vertices and edges
        /// </summary>
        private Dictionary<int, List<int>> _verticesAndEdges;

        /// <summary>
        /// mouse move edge index
        /// </summary>
        private int _mouse_move_edge_index;

        /// <summary>
        /// mouse move surface index
        /// </summary>
        private int _mouse_move_surface_index;

        /// <summary>Polyline to edge dictionaries, one per mesh with selected edges</summary>
        private List<Dictionary<int, int>> _polylinesToEdgesByMesh;

        /// <summary>
        /// Cursor point
        /// </summary>
        private Point3d _cursor_point;
        /// <summary>
        /// Replaced by each CollectDivisionParameters call that ends in a picked point, and left as
        /// an empty list when no ring was hovered.
        /// </summary>
        public List<DivisionParameters> DivisionParameters { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        internal PointDivisionCommand(List<Clay> meshes, List<List<int>> edges = null)
        {
            // The list reference is stored as is; SurfaceIndex and the positions in _rhinoMeshes
            // and _edgesPieces all refer to positions in it.
            _meshes = meshes;

            // Passing edges selects selected-edge mode. With at least one mesh, _polylinesToEdges
            // then ends up non-null, and later methods test that field to tell the two modes
            // apart.
            Initialize(edges);
        }

        /// <summary>
        /// Initializes the preview point
        /// </summary>
        private void Initialize(List<List<int>> edges = null)
        {
            // -1 never equals a valid edge or mesh index, so the first hover over an edge always
            // rebuilds the cached ring in CalculateDividedEdges.
            _mouse_move_edge_index = -1;
            _mouse_move_surface_index = -1;

            _rhinoMeshes = new List<Mesh>();
            _polylinesToEdgesByMesh = new List<Dictionary<int, int>>();
            _edgesPieces = new List<List<PolylineCurve>>();

            for (var i = 0; i < _meshes.Count; i++)
            {
                int[] t;

                var m = _meshes[i].GetRhinoMesh(out t);

                // A piece without a mesh gets an empty one, so indices stay aligned with _meshes.
                _rhinoMeshes.Add(m ?? new Mesh());

                // When given, edges must hold one list per mesh in the same order, since edges[i]
                // is read for _meshes[i].
                if (edges == null)
                    _edgesPieces.Add(MeshEdgesToPolylines(_meshes[i]));
                else
                    _edgesPieces.Add(SelectedEdgesToPolylines(_meshes[i], edges[i]));
            }

            _getPoint = new GetPoint();

            _getPoint.SetCommandPrompt(Localize.sPick_a_point_to_divide);

            // Plane, ortho and object snapping are turned off so the cursor is not moved before
            // MyMouseMove applies its own edge and midpoint snapping.
            _getPoint.ConstrainToConstructionPlane(false);
            _getPoint.PermitOrthoSnap(false);
            _getPoint.PermitObjectSnap(false);

            // These handlers do the work while _getPoint.Get runs inside
            // CollectDivisionParameters.
            _getPoint.MouseMove += new EventHandler<GetPointMouseEventArgs>(MyMouseMove);
            _getPoint.DynamicDraw += new EventHandler<GetPointDrawEventArgs>(MyDynamicDraw);
        }

        /// <summary>
        /// Converts edges into line pieces collections
        /// </summary>
        private List<PolylineCurve> MeshEdgesToPolylines(ClayBase mesh)
        {
            var lines = new List<PolylineCurve>();

            // Pieces are added in mesh.Edges order, so piece i is edge i; code elsewhere relies on
            // this when _polylinesToEdges is null and uses a piece position directly as an edge
            // index.
            foreach (var e in mesh.Edges)
            {
                var polyline = new Polyline();

                polyline.Add(mesh.Vertices[e.I].Location);
                polyline.Add(mesh.Vertices[e.J].Location);

                lines.Add(new PolylineCurve(polyline));
            }

            return lines;
        }

        /// <summary>
        /// Select the edges to be displayed polyline-wise
        /// </summary>
        /// <param name="mesh">The mesh</param>
        /// <param name="edges">Selected edges</param>
        /// <returns>List of polyline-edges</returns>
        private List<PolylineCurve> SelectedEdgesToPolylines(ClayBase mesh, List<int> edges)
        {
            // Recreated on each call. Each mesh's mapping is also kept in _polylinesToEdgesByMesh.
            _polylinesToEdges = new Dictionary<int, int>();
            _polylinesToEdgesByMesh.Add(_polylinesToEdges);

            var lines = new List<PolylineCurve>();

            // In vertex selection mode the incoming indices are passed through GetSelectedVertex
            // and then GetSelectedGeometry in edge mode, and the result replaces the list before
            // pieces are built.
            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Vertex)
            {
                BitArray vs;

                edges = Selection.GetSelectedVertex(mesh, SelectionMode.Vertex, edges, out vs);
                edges = Selection.GetSelectedGeometry(mesh, SelectionMode.Edge, edges, out vs, false);
            }

            foreach (var e in edges)
            {
                var polyline = new Polyline();

                polyline.Add(mesh.Vertices[mesh.Edges[e].I].Location);
                polyline.Add(mesh.Vertices[mesh.Edges[e].J].Location);

                // Keys are piece positions in this mesh's list and values are mesh edge indices;
                // selected edges {7, 12} give {0→7, 1→12}.
                _polylinesToEdges.Add(lines.Count, e);

                lines.Add(new PolylineCurve(polyline));
            }

            return lines;
        }

        /// <summary>
        /// Gets the division parameters
        /// </summary>
        /// <returns>Tru if parameters where filled othervise false</returns>
        public bool CollectDivisionParameters()
        {
            // Clay is disabled only while the interactive pick runs and is re-enabled as soon as
            // Get returns, whatever the result.
            ClayooPlugIn.Session.Options.IsClayEnabled = false;

            var result = _getPoint.Get();

            ClayooPlugIn.Session.Options.IsClayEnabled = true;

            // The picked point itself is not read. The result comes from the state left by the
            // last MyMouseMove, so what is built matches the preview last drawn.
            if (result == GetResult.Point)
            {
                DivisionParameters = new List<DivisionParameters>();

                // With no hovered ring (_facesAndEdges null or empty) or no break points, the call
                // returns false, but DivisionParameters is still an empty list.
                if (this._facesAndEdges == null || this._facesAndEdges?.Count == 0 || this._points?.Count == 0)
                    return false;

                foreach (var item in _facesAndEdges)
                {
                    // Faces touched by only one ring edge are skipped. Both _points lookups
                    // succeed because CalculateDividedEdges filled _points for every edge of
                    // two-edge faces from this same _facesAndEdges.
                    if (item.Value.Count == 2)
                    {
                        var prop = new DivisionParameters().Default;

                        prop.EdgeIndex1 = item.Value[0];
                        prop.PBreak1 = _points[prop.EdgeIndex1];

                        prop.EdgeIndex2 = item.Value[1];
                        prop.PBreak2 = _points[prop.EdgeIndex2];

                        DivisionParameters.Add(prop);
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Labels returned by GetNonWireframeDisplayMode. MyMouseMove tests only Curves, to choose
        /// between edge-distance picking and mesh-intersection picking.
        /// </summary>
        private enum DisplayStyle
        {
            Hidden,
            Technical,
            Shaded,
            Rendered,
            ShadedXray,
            Curves
        }

        /// <summary>
        /// Gets the display style of the current viewport
        /// </summary>
        /// <param name="attributes">Display attribute</param>
        /// <returns>Display style</returns>
        private static DisplayStyle GetNonWireframeDisplayMode(DisplayPipelineAttributes attributes)
        {
            // The mode's EnglishName is compared with localized names first: the wireframe name
            // gives Technical and the X-ray name gives Rendered. Any other mode falls through to
            // the shading and curve flags.
            if (attributes.EnglishName == Localize.localize(LocalizeStrings.sWireframe))
                return DisplayStyle.Technical;

            if (attributes.EnglishName == Localize.localize(LocalizeStrings.sX_ray))
                return DisplayStyle.Rendered;

            // Shaded modes give Shaded, or ShadedXray when all objects are drawn in X-ray.
            // Unshaded modes give Curves when curves are shown, otherwise Hidden.
            if (attributes.ShadingEnabled)
            {
                if (!attributes.XrayAllObjects)
                    return DisplayStyle.Shaded;

                return DisplayStyle.ShadedXray;
            }

            if (!attributes.ShowCurves)
                return DisplayStyle.Hidden;

            return DisplayStyle.Curves;
        }

        /// <summary>
        /// Gets the display style of the active viewport
        /// </summary>
        private static DisplayStyle GetNonWireframeDisplayMode()
        {
            // Reads the active view of the active document, not the viewport that raised the mouse
            // event.
            return GetNonWireframeDisplayMode(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode
                .DisplayAttributes);
        }

        /// <summary>
        /// Fires when the mouse moves over the point
        /// </summary>
        private void MyMouseMove(object sender, GetPointMouseEventArgs e)
        {
            // Reset first so that a move which finds nothing leaves both at -1 and the fallback
            // search below runs.
            SurfaceIndex = -1; EdgeIndex = -1;

            var winPoint = e.WindowPoint;

            Line line;

            // The frustum line through the cursor serves as the pick line for every search below.
            e.Viewport.GetFrustumLine(winPoint.X, winPoint.Y, out line);

            var r = new Ray3d(line.To, -line.UnitTangent);

            var cameraLocation = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation;

            var length = double.MaxValue;

            // In the Curves style the edge nearest the pick line is taken directly. In other
            // styles the mesh hit nearest the camera decides the mesh, and the edge nearest that
            // hit is taken.
            if (GetNonWireframeDisplayMode() == DisplayStyle.Curves)
            {
                for (var i = 0; i < _rhinoMeshes.Count; i++)
                {
                    Point3d p1, p2; int edgeIndex;

                    // ClosestPoints gives p1 on the pick line, p2 on the nearest piece and that
                    // piece's position. In selected-edge mode the position is mapped to a mesh
                    // edge through this mesh's dictionary.
                    if (line.ToNurbsCurve().ClosestPoints(_edgesPieces[i], out p1, out p2, out edgeIndex))
                    {
                        var distance = p1.DistanceTo(p2);

                        if (distance < length)
                        {
                            length = distance;
                            SurfaceIndex = i;
                            EdgeIndex = _polylinesToEdges == null ? edgeIndex : _polylinesToEdgesByMesh[i][edgeIndex];
                            VertexPoint3d = p2;
                        }
                    }
                }
            }
            else
            {
                var point = Point3d.Unset;

                var l = double.MaxValue;

                var index = -1;

                for (var i = 0; i < _rhinoMeshes.Count; i++)
                {
                    int[] fIndices;

                    // MeshLine returns every crossing of the line with the mesh. Keeping the
                    // crossing nearest the camera over all meshes means a mesh behind another is
                    // not picked.
                    var points = Intersection.MeshLine(_rhinoMeshes[i], line, out fIndices);

                    foreach (var p in points)
                    {
                        var d = p.DistanceTo(cameraLocation);

                        if (d < l)
                        {
                            l = d;
                            point = p;
                            index = i;
                        }
                    }

                }

                // point stays Unset when the line misses every mesh; EdgeIndex then stays -1 and
                // the fallback search runs.
                if (point != Point3d.Unset)
                {
                    l = double.MaxValue;   //set the value as default again

                    var curves = _edgesPieces[index]; //take the curves

                    for (var i = 0; i < curves.Count; i++)
                    {
                        var c = curves[i];

                        double t;

                        if (c.ClosestPoint(point, out t))      //calculate the closest point
                        {
                            var cp = c.PointAt(t);              //get the closest point

                            var d = cp.DistanceTo(point);       //calculate the distance to cp

                            if (d < l)                          //if the distance is less than previous one
                            {
                                l = d;                //set the length
                                SurfaceIndex = index; 
                                // Same mapping as above: piece 1 of a mesh mapped {0→7, 1→12}
                                // gives EdgeIndex 12.
                                EdgeIndex = _polylinesToEdges == null ? i : _polylinesToEdgesByMesh[index][i];
                                VertexPoint3d = cp;      //sign the cp as the 3d point
                            }
                        }
                    }
                }
            }

            // Midpoint snapping runs only while Rhino's midpoint object snap is on. The cursor
            // point moves to a midpoint closer than _scale, which stays 0 until the first
            // DynamicDraw, so no snap can happen before then.
            if (SurfaceIndex > -1)
                if (EdgeIndex > -1)
                    if (ModelAidSettings.OsnapModes.HasFlag(OsnapModes.Midpoint))
                    {
                        Point3d p3d = Point3d.Unset;

                        // With all edges, EdgeIndex is also the piece position, so the hovered
                        // edge's midpoint is used. In selected-edge mode the midpoint nearest the
                        // cursor among the pieces of the first mesh's list is used instead.
                        if (_polylinesToEdges == null)
                        {
                            var l = _edgesPieces[SurfaceIndex][EdgeIndex];

                            p3d = (l.PointAtEnd + l.PointAtStart) / 2;
                        }
                        else
                        {
                            var dis = double.MaxValue;

                            foreach (var l in _edgesPieces[0])
                            {
                                var ep = (l.PointAtStart + l.PointAtEnd) / 2;

                                var distance = ep.DistanceTo(VertexPoint3d);

                                if (distance >= dis)
                                    continue;

                                dis = distance;

                                p3d = ep;
                            }
                        }

                        if (p3d != Point3d.Unset)
                        {
                            if (VertexPoint3d.DistanceTo(p3d) < _scale)
                            {
                                VertexPoint3d = p3d;
                            }
                        }
                    }

            // When no edge was found, the edge nearest the pick line over all meshes is taken.
            // This sets the hover state but does not rebuild the ring or the break points on this
            // move.
            if (EdgeIndex < 0)
            {
                var l = double.MaxValue;

                for (var i = 0; i < _rhinoMeshes.Count; i++)
                {
                    Point3d p1, p2; int edgeIndex;

                    if (line.ToNurbsCurve().ClosestPoints(_edgesPieces[i], out p1, out p2, out edgeIndex))
                    {
                        var distance = p2.DistanceTo(p1);

                        if (distance < l)
                        {
                            l = distance;
                            SurfaceIndex = i;
                            EdgeIndex = _polylinesToEdges == null ? edgeIndex : _polylinesToEdgesByMesh[i][edgeIndex];
                            VertexPoint3d = p2;
                        }
                    }
                }
            }
            else
            {
                // FacesAndEdges and CalculateDividedEdges read _polylinesToEdges, so in
                // selected-edge mode it is pointed at the hovered mesh's mapping first.
                if (_polylinesToEdges != null)
                    _polylinesToEdges = _polylinesToEdgesByMesh[SurfaceIndex];

                CalculateDividedEdges();
            }
        }

        /// <summary>
        /// Calculates and displays the points where the division lines will end when hovering the method
        /// </summary>
        private void CalculateDividedEdges()
        {
            var i_mouse = -1;

            if (_polylinesToEdges != null)
            {
                // i_mouse is the hovered edge's piece position: in selected-edge mode the first
                // key whose value is EdgeIndex, otherwise EdgeIndex itself.
                var w = from item in _polylinesToEdges where item.Value == EdgeIndex select item.Key;
                var e = w.GetEnumerator();

                e.MoveNext();

                i_mouse = e.Current;
            }
            else
            {
                i_mouse = EdgeIndex;
            }

            var d = 0.0;

            var res = _edgesPieces[SurfaceIndex][i_mouse].ClosestPoint(VertexPoint3d, out d);

            d = d / _edgesPieces[SurfaceIndex][i_mouse].Domain.Max;

            // Recompute the ring and the vertex walk only when the hovered edge or mesh changes. Moving
            // along the same edge reuses the cached dictionaries, and only the break points below
            // are refreshed with the new d.
            if (_mouse_move_edge_index != EdgeIndex || _mouse_move_surface_index != SurfaceIndex)
            {
                // FacesAndEdges must run first, because PointsAndEdges reads _facesAndEdges. The
                // walk uses the d current when the edge changed.
                _facesAndEdges = FacesAndEdges();
                _verticesAndEdges = PointsAndEdges(d);
                _mouse_move_edge_index = EdgeIndex;
                _mouse_move_surface_index = SurfaceIndex;
            }

            // Segments and break points are rebuilt on every call, so they follow the cursor even
            // while the ring is cached.
            _connectablePoints = new List<PolylineCurve>();

            _points = new Dictionary<int, Point3d>();

            foreach (var item in _facesAndEdges)
            {
                if (item.Value.Count == 2)
                {
                    foreach (var j in item.Value)
                    {
                        // An edge shared by two ring faces is computed once, and both faces'
                        // segments reuse that point, so neighbouring segments meet.
                        if (!_points.ContainsKey(j))
                        {
                            _points.Add(j, CalculatePoint3D(j, d));
                        }
                    }

                    // One segment per face with two ring edges, joining its two break points;
                    // MyDynamicDraw draws these.
                    _connectablePoints.Add(new PolylineCurve(new Point3d[] { _points[item.Value[0]], _points[item.Value[1]] }));
                }
            }
        }

        /// <summary>
        /// Calculate the edges and vertices that are connectable with selected vertice of edge index
        /// </summary>
        /// <param name="d">The point at division</param>
        /// <returns>Dictionary of edges and vertices</returns>
        private Dictionary<int, List<int>> PointsAndEdges(double d)
        {
            // Maps each vertex the walk reaches to the side edges taken out of it. Only its keys
            // are used, by CalculatePoint3D, to tell which end of each ring edge lies on the
            // walked side.
            Dictionary<int, List<int>> edges = new Dictionary<int, List<int>>();

            var mesh = _meshes[SurfaceIndex];

            var index = -1;

            if (VertexPoint3d.DistanceTo(mesh.Vertices[mesh.Edges[EdgeIndex].I].Location) < VertexPoint3d.DistanceTo(mesh.Vertices[mesh.Edges[EdgeIndex].J].Location))
            {
                if (d < 0.5)
                    index = mesh.Edges[EdgeIndex].I;
                else
                    index = mesh.Edges[EdgeIndex].J;
            }
            else
            {
                if (d > 0.5)
                    index = mesh.Edges[EdgeIndex].I;
                else
                    index = mesh.Edges[EdgeIndex].J;
            }

            var _first = index;

            // max caps the steps at twice the ring's face count. s becomes 1 once a step finds a
            // single face, which raises the target size by one.
            int max = _facesAndEdges.Count * 2, count = 0, s = 0;

            // The walk stops when the dictionary reaches the target size, when no ring quad
            // touches the current vertex, or when the step cap is passed.
            while (edges.Count != _facesAndEdges.Count + s)
            {
                var faces = new HashSet<int>();

                // Candidate faces are quads with at least two ring edges that have the current
                // vertex as a corner.
                foreach (var item in _facesAndEdges)
                {
                    if (item.Value.Count >= 2)
                    {
                        if (mesh.Faces[item.Key].CurrentEdges == 4)
                        {
                            for (var j = 0; j < mesh.Faces[item.Key].Vertices.Length; j++)
                            {
                                if (mesh.Faces[item.Key].Vertices[j] == index)
                                {
                                    faces.Add(item.Key);
                                    break;
                                }
                            }
                        }
                    }
                }

                if (faces.Count == 0 || count > max)
                    break;

                // _edges gathers the edges of those faces that are not ring edges of the face,
                // which are the sides running along the ring.
                var _edges = new List<int>();

                foreach (var face in faces)
                {
                    for (var j = 0; j < mesh.Faces[face].CurrentEdges; j++)
                    {
                        if (!_facesAndEdges[face].Contains(mesh.Faces[face].Edges[j]))
                            _edges.Add(mesh.Faces[face].Edges[j]);
                    }
                }

                var dontSearch = 0;

                foreach (var edge in _edges)
                {
                    // Only a side edge touching the current vertex is followed. The first usable
                    // one is recorded under the vertex it leaves, and the walk moves to its other
                    // end.
                    if (mesh.Edges[edge].I == index || mesh.Edges[edge].J == index)
                    {
                        if (mesh.Edges[edge].I == index)
                        {
                            // If the other end was visited already, the step is counted in
                            // dontSearch. With two faces the next side edge is tried; with one
                            // face the edge is recorded and the walk restarts from the start
                            // vertex.
                            if (edges.ContainsKey(mesh.Edges[edge].J))
                            {
                                dontSearch++;

                                if (faces.Count != 1)
                                    continue;

                                if (!edges.ContainsKey(index))
                                    edges.Add(index, new List<int>());

                                edges[index].Add(edge);

                                index = _first;

                                break;
                            }

                            if (!edges.ContainsKey(index))
                                edges.Add(index, new List<int>());

                            edges[index].Add(edge);

                            index = mesh.Edges[edge].J;

                            break;
                        }
                        else
                        {
                            if (edges.ContainsKey(mesh.Edges[edge].I))
                            {
                                dontSearch++;

                                if (faces.Count != 1)
                                    continue;

                                if (!edges.ContainsKey(index))
                                    edges.Add(index, new List<int>());

                                edges[index].Add(edge);

                                index = _first;

                                break;
                            }

                            if (!edges.ContainsKey(index))
                                edges.Add(index, new List<int>());

                            edges[index].Add(edge);

                            index = mesh.Edges[edge].I;

                            break;
                        }
                    }
                }

                if (faces.Count == 1)
                    s = 1;
                count++;

                // After two blocked sides or past the step cap, the current vertex is added with
                // an empty list if it is not a key yet.
                if (count > max || dontSearch == 2)
                {
                    if (!edges.ContainsKey(index))
                        edges.Add(index, new List<int>());
                }
            }

            return edges;
        }

        /// <summary>
        /// Calculates for each face the edges that are connected
        /// </summary>
        private Dictionary<int, List<int>> FacesAndEdges()
        {
            ClayBase mesh = _meshes[SurfaceIndex];
            var _dictResult = new Dictionary<int, List<int>>();

            List<int> es;

            // In selected-edge mode the ring is the current mesh's selected edges. Otherwise it is
            // the ring grown from the hovered edge by SelectEdgeRingEdges, seeded with a bit array
            // marking only EdgeIndex.
            if (_polylinesToEdges != null)
                es = _polylinesToEdges.Values.ToList();
            else
            {
                var bitarray = new BitArray(mesh.Edges.Length);

                bitarray[EdgeIndex] = true;
                es = ClayKernel.Selection.Selection.SelectEdgeRingEdges(mesh, new Tuple<List<int>, BitArray>(new List<int> { EdgeIndex }, bitarray), out bitarray, SelectionMode.Edge);
            }

            // Each ring edge is listed under every face it borders. Ring edges 3 and 9 both
            // bordering face 5, with 3 also bordering face 4, give {4→[3], 5→[3,9]}, and only face
            // 5 gets a segment.
            foreach (var e in es)
            {
                for (var j = 0; j < mesh.Edges[e].FacesAdj; j++)
                {
                    if (!_dictResult.ContainsKey(mesh.Edges[e].Faces[j]))
                        _dictResult.Add(mesh.Edges[e].Faces[j], new List<int> { e });
                    else
                        _dictResult[mesh.Edges[e].Faces[j]].Add(e);
                }
            }

            return _dictResult;
        }

        /// <summary>
        /// Fires when all the necessary modifications on display have to be made
        /// </summary>
        private void MyDynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            double wts;

            // _scale is 15 pixels expressed in world units at the world origin: 60 / wts / 4 = 15
            // / wts, so 10 pixels per unit gives 1.5. A near-zero scale leaves the previous value
            // in place.
            if (e.Viewport.GetWorldToScreenScale(Plane.WorldXY.Origin, out wts))
            {
                if (wts > Rhino.RhinoMath.SqrtEpsilon)
                    _scale = 60 / wts / 4;
            }

            // Nothing is drawn until a hover has produced segments.
            if (_connectablePoints == null)
                return;

            foreach (var pl in _connectablePoints)
            {
                e.Display.DrawCurve(pl, Color.Green, 4);
            }
        }

        /// <summary>
        /// Calculates the third point in the divisor point-
        /// </summary>
        /// <param name="edgeIndex">Edge index</param>
        /// <param name="d">The point where the division will be</param>
        /// <returns>The 3D point</returns>
        private Point3d CalculatePoint3D(int edgeIndex, double d)
        {
            var mesh = _meshes[SurfaceIndex];

            var edge = mesh.Edges[edgeIndex];

            var l = new PolylineCurve(new Point3d[] { mesh.Vertices[edge.I].Location, mesh.Vertices[edge.J].Location });

            if (!_verticesAndEdges.ContainsKey(edge.I))
            {
                d = 1 - d;
            }

            return l.PointAt(d);
        }
    }
}
