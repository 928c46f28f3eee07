/*
 * Builds a Rhino display mesh from a ClayooSurface and draws it with selection and highlight
 * feedback for objects, faces, edges and vertices. The constructor or Load sets the surface and
 * fills identity edge and face maps when none are supplied, then calls BuildMesh. BuildMesh turns
 * each surface face into mesh faces, records the two face maps and ends in BuildContours, which
 * makes one polyline per edge-map entry. The drawing methods read the shared selectedIndices and
 * highlightedIndices lists, whose indices mean contours in Edge mode, mesh faces in Face mode and
 * vertices in Vertex mode. DrawMeshWithMaterial always saves and restores depth and z-bias state,
 * and DrawSelected does so only when something is selected or highlighted.
 */
using System;
using Clayoo;
using System.Linq;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Display;
using System.Drawing;
using System.Collections.Generic;
using Clayoo.Kernel.Geometry.BaseGeometry;
using ClayKernel;
using Rhino;
using Rhino.ApplicationSettings;
namespace ClayTools
{
    /// <summary>
    /// Holds the display mesh, contour curves and selection lists for one surface; Dispose disposes
    /// the surface and clears the contours and the edge and face maps, so the instance should not
    /// be drawn afterwards.
    /// </summary>
    internal class SelectionMesh: IDisposable
    {
        ///<summary>
        /// Links Mapper class from a face of the mesh to a face of the surface.</summary>
        internal readonly SortedDictionary<int, int> FaceOriginMap;
        ///<summary>
        /// Links Mapper class from a face of a mesh to another face .</summary>
        internal readonly Dictionary<int, List<int>> OriginalFaceToMeshFaces;
        ///<summary>
        ///List of contours.</summary>
        private readonly List<PolylineCurve> contours;
        /// <summary>
        /// The three materials are set once in a constructor: highlight and selection come from the
        /// plug-in user settings, and the default one comes from the current layer colour.
        /// </summary>
        private readonly DisplayMaterial highlightMaterial;
        private readonly DisplayMaterial selectionMaterial;
        private readonly DisplayMaterial defaultMaterial;
        private RhinoDoc document;
        /// <summary>
        /// Vertex i of this mesh is surface vertex i, because BuildMesh adds the surface vertices
        /// first and in order; faces built from planar boundaries append extra vertices after them.
        /// </summary>
        public Mesh DisplayMesh;
        /// <summary> Links Mapper class from an edge to another edge. The key is an edge of 
        /// the surface and the value is list of edges of the mesh.</summary>
        private SortedDictionary<int, List<int>> edgeMap;
        /// <summary> Links Mapper class from a face of a surface to a face of a mesh.</summary>
        private SortedDictionary<int, int> faceMap;
        /// <summary>
        /// Upper bound of the vertex loops in both drawing methods, so it must not exceed the
        /// surface vertex count or the Vertices indexer is read out of range.
        /// </summary>
        private int vertexCount;
        ///<summary>
        ///List of indices of boundary edges of the mesh.</summary>
        private List<int> boundaryEdges;
        private ClayooSurface surface;
        /// <summary>
        /// Highlighted and selected indices are drawn with the highlight colour or material taking
        /// priority over the selection one wherever both are checked.
        /// </summary>
        private List<int> highlightedIndices;
        /// <summary>
        /// Indices of selected vertices.</summary>
        private List<int> selectedIndices;
        /// <summary>
        /// Selection mode.</summary>
        private SelectionMode selectionMode;
        /// <summary>
        /// Contour indices drawn in the crease colour when they are neither highlighted, selected
        /// nor boundary.
        /// </summary>
        private List<int> creaseEdges;
        public SelectionMesh(SelectionMesh mesh)
        {
            // These collection copies are shallow: the copied dictionaries share their List<int>
            // values with the source mesh, so editing an edge list or a face-to-mesh-faces list
            // affects both instances.
            contours = new List<PolylineCurve>(mesh.contours);
            document = mesh.document;
            edgeMap = new SortedDictionary<int, List<int>>(mesh.edgeMap);
            faceMap = new SortedDictionary<int, int>(mesh.faceMap);
            vertexCount = mesh.vertexCount;
            boundaryEdges = new List<int>(mesh.boundaryEdges);
            surface = new ClayooSurface(mesh.surface);
            highlightedIndices = new List<int>(mesh.highlightedIndices);
            selectedIndices = new List<int>(mesh.selectedIndices);
            defaultMaterial = new DisplayMaterial(mesh.defaultMaterial);
            highlightMaterial = new DisplayMaterial(mesh.highlightMaterial);
            selectionMaterial = new DisplayMaterial(mesh.selectionMaterial);
            CreaseEdges = new List<int>(mesh.CreaseEdges);
            MSelectionMode = mesh.MSelectionMode;
            FaceOriginMap = new SortedDictionary<int, int>(mesh.FaceOriginMap);
            OriginalFaceToMeshFaces = new Dictionary<int, List<int>>(mesh.OriginalFaceToMeshFaces);
            // The display mesh is duplicated rather than rebuilt, so the copy keeps the source's
            // faces and face maps without calling BuildMesh.
            DisplayMesh = mesh.DisplayMesh.DuplicateMesh();
        }
        public SelectionMesh(ClayooSurface surface, SelectionMode selectionMode, ref SortedDictionary<int, int> FacesMap, ref Dictionary<int, List<int>> vertices)
        {
            try
            {
                // The ref arguments are given the same dictionary instances as the fields, so the
                // caller sees the face maps that BuildMesh fills below.
                vertices = OriginalFaceToMeshFaces = new Dictionary<int, List<int>>();
                FacesMap = FaceOriginMap = new SortedDictionary<int, int>();
                this.surface = surface;
                MSelectionMode = selectionMode;
                contours = new List<PolylineCurve>();
                vertexCount = this.surface.Vertices.Count;
                edgeMap = new SortedDictionary<int, List<int>>();
                // Identity edge map: surface edge i maps to the single-element list {i}, so
                // contour i will be the straight segment of edge i.
                for (int i = 0; i < this.surface.Edges.Count; i++)
                {
                    edgeMap.Add(i, new List<int> { i });
                }
                faceMap = new SortedDictionary<int, int>();
                for (int j = 0; j < this.surface.Faces.Count; j++)
                {
                    faceMap.Add(j, j);
                }
                highlightMaterial = ClayooPlugIn.Session.UserSettings.OverMaterial;
                selectionMaterial = ClayooPlugIn.Session.UserSettings.SelectedMaterial;
                // The layer colour is compared by ARGB value; a black layer gets light gray
                // instead, presumably so the shaded mesh stays visible.
                defaultMaterial = new DisplayMaterial(RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color.ToArgb() == Color.Black.ToArgb() ? Color.LightGray : RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
                selectedIndices = new List<int>();
                highlightedIndices = new List<int>();
                boundaryEdges = new List<int>();
                CreaseEdges = new List<int>();
                BuildMesh();
            }
            catch (Exception e)
            {
                // Any failure during construction, including inside BuildMesh, is rethrown as a
                // plain Exception carrying a location tag and the original message.
                throw new Exception("[MMesh-MMesh( surface )]\n" + e.Message.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }
        /// <summary>
        /// Gets and sets the list of indices of selected faces.
        /// </summary>        
        public List<int> HighlightedFaces
        {
            get
            {
                // This getter and setter work on selectedIndices, the list the drawing code treats
                // as selected, so SelectAllFaces adding to HighlightedFaces makes faces selected.
                return selectedIndices;
            }
            set
            {
                selectedIndices = value;
            }
        }
        /// <summary>
        /// Gets and sets the list of indices of highlighted faces.
        /// </summary>
        public List<int> SelectedFaces
        {
            get
            {
                // Works on highlightedIndices, the list drawn with the highlight (ColorOver)
                // colours.
                return highlightedIndices;
            }
            set
            {
                highlightedIndices = value;
            }
        }
        /// <summary>
        /// Gets and sets selection mode of the class.
        /// </summary>
        public SelectionMode MSelectionMode
        {
            // The getter is private, so outside code can set the mode but not read it back.
            private get
            {
                return selectionMode;
            }
            set
            {
                selectionMode = value;
            }
        }
        /// <summary>
        /// Gets and sets the list of indices of artificial edges.
        /// </summary>
        public List<int> CreaseEdges
        {
            private get
            {
                return creaseEdges;
            }
            set
            {
                creaseEdges = value;
            }
        }
        /// <summary>
        /// Gets and sets the active rhino document.
        /// </summary>
        public RhinoDoc Document
        {
            get
            {
                return document;
            }
            set
            {
                document = value;
            }
        }
        public void Dispose()
        {
            surface.Dispose();
            contours.Clear();
            edgeMap.Clear();
            faceMap.Clear();
            return;
        }
        /// <summary>
        /// The initializer for constructing a mesh based on the input surface.
        /// </summary>           
        private void BuildMesh()
        {
            // With no surface vertices the method returns before clearing anything, leaving the
            // previous DisplayMesh and face maps unchanged.
            if (surface.Vertices == null)
                return;
            /*Clear maps*/
            FaceOriginMap.Clear();
            OriginalFaceToMeshFaces.Clear();

            // A new mesh replaces the old one on every rebuild, so face indices are reassigned
            // from zero and the cleared maps are refilled to match.
            DisplayMesh = new Mesh();
            DisplayMesh.Vertices.AddVertices(surface.Vertices.ToPoints());
            for (int i = 0; i < surface.Faces.Count; i++)
            {
                // Quads and triangles become exactly one mesh face each, and AddFace returns that
                // face's index, which is mapped both ways to surface face i.
                if (surface.Faces[i].Count == 4)
                {
                    List<int> vertices = surface.Faces[i].Vertices;

                    int meshFaceIndex = DisplayMesh.Faces.AddFace(vertices[0], vertices[1], vertices[2], vertices[3]);
                    try
                    {
                        // Add throws on a duplicate key; the catch only writes the face's vertex
                        // indices to the command line and carries on with that face unmapped.
                        FaceOriginMap.Add(meshFaceIndex, i);
                        OriginalFaceToMeshFaces.Add(i, new List<int> { meshFaceIndex });
                    }
                    catch
                    {
                        RhinoApp.Write("cazan:  : {0} {1} {2} ", vertices[0], vertices[1], vertices[2]);
                        RhinoApp.WriteLine("{0}", vertices[3]);
                    }
                }
                else if (surface.Faces[i].Count == 3)
                {
                    List<int> vertices = surface.Faces[i].Vertices;
                    int meshFaceIndex = DisplayMesh.Faces.AddFace(vertices[0], vertices[1], vertices[2]);
                    try
                    {
                        FaceOriginMap.Add(meshFaceIndex, i);
                        OriginalFaceToMeshFaces.Add(i, new List<int> { meshFaceIndex });
                    }
                    catch
                    {
                        RhinoApp.WriteLine("cazan:  : {0} {1} {2} ", vertices[0], vertices[1], vertices[2]);
                    }
                }
                else
                {

                    // Faces with any other vertex count are meshed only when their points are
                    // coplanar within 1e-12; otherwise they get no mesh faces and no map entries.
                    Polyline polyline = new Polyline();
                    var vertices = surface.Faces[i].Vertices;

                    //Add a plane if the vertices are co planar
                    if (Point3d.ArePointsCoplanar(

                        vertices.Select(vertexIndex => new Point3d(surface.Vertices[vertexIndex].MPoint)).ToList(), 1E-12))
                    {
                        foreach (int vertice in vertices)
                        {
                            Point3d mesh_point = new Point3d(surface.Vertices[vertice].MPoint);
                            polyline.Add(mesh_point);
                        }
                        // The first point is added again so the polyline is closed, which
                        // CreateFromPlanarBoundary needs to treat it as a boundary.
                        polyline.Add(new Point3d(surface.Vertices[vertices[0]].MPoint));
                        Mesh emeshF = Mesh.CreateFromPlanarBoundary(polyline.ToNurbsCurve(), MeshingParameters.Minimal);
                        // Faces appended by Append occupy the index range from firstMIndex up to
                        // lastMIndex; for example, with 10 faces already present and a 3-face
                        // patch for surface face 7, faces 10, 11 and 12 map to 7 and
                        // OriginalFaceToMeshFaces[7] becomes {10, 11, 12}.
                        int firstMIndex = DisplayMesh.Faces.Count;
                        DisplayMesh.Append(emeshF);
                        int lastMIndex = DisplayMesh.Faces.Count;
                        List<int> mapIndex = new List<int>();
                        OriginalFaceToMeshFaces.Add(i, mapIndex);
                        for (int j = firstMIndex; j < lastMIndex; j++)
                        {
                            try
                            {
                                // A duplicate mesh face key is ignored here, but the face index is
                                // still added to the surface face's list on the next line.
                                FaceOriginMap.Add(j, i);
                            }
                            catch (Exception)
                            {

                            }
                            OriginalFaceToMeshFaces[i].Add(j);
                        }
                    }
                }
            }
            // Vertex and face normals are recomputed after all faces are in place so shaded
            // drawing uses the final geometry.
            bool vertexNormals = DisplayMesh.Normals.ComputeNormals();
            bool faceNormals = DisplayMesh.FaceNormals.ComputeFaceNormals();
            /*Create contours of the mesh*/
            BuildContours();
        }
        /// <summary>
        /// Use this method in initializer to determine contours
        /// </summary>
        private void BuildContours()
        {
            // Contours are rebuilt from scratch, and SortedDictionary enumerates in ascending key
            // order, so contour index k is the k-th smallest edge-map key; with the identity map
            // that is edge k.
            contours.Clear();
            foreach (var item in edgeMap)
            {
                var Pair = item;
                Polyline aPoly = new Polyline();
                foreach (var vertex in Pair.Value)
                {
                    // Each mapped edge adds its start and end point, so an entry {3, 4} gives the
                    // points start3, end3, start4, end4, repeating any shared point between
                    // consecutive edges.
                    aPoly.Add(surface.Vertices[surface.Edges[vertex].StartVertex].MPoint);
                    aPoly.Add(surface.Vertices[surface.Edges[vertex].EndVertex].MPoint);
                }
                PolylineCurve polyCurve = new PolylineCurve(aPoly);
                contours.Add(polyCurve);
            }
        }
        public void Load(ClayooSurface surface, SortedDictionary<int, int> faceMaps, SortedDictionary<int, List<int>> edgeMaps, int vertixCount, IEnumerable<int> PureGeoCreaseEdges, IEnumerable<int> PureGeoBoundaryEdges)
        {
            try
            {
                this.surface = surface;
                // Crease and boundary indices are copied into new lists, while non-empty edge and
                // face maps below are kept by reference, so later changes by the caller reach this
                // mesh.
                CreaseEdges = new List<int>(PureGeoCreaseEdges);
                boundaryEdges = new List<int>(PureGeoBoundaryEdges);
                vertexCount = vertixCount;
                // An empty map means none was supplied, so identity maps over the new surface's
                // edges and faces are built as in the constructor.
                if (edgeMaps.Count == 0)
                {
                    edgeMap = new SortedDictionary<int, List<int>>();
                    for (int i = 0; i < this.surface.Edges.Count; i++)
                    {
                        edgeMap.Add(i, new List<int> { i });
                    }
                }
                else
                {
                    edgeMap = edgeMaps;
                }
                if (faceMaps.Count == 0)
                {
                    faceMap = new SortedDictionary<int, int>();
                    for (int j = 0; j < this.surface.Faces.Count; j++)
                    {
                        faceMap.Add(j, j);
                    }
                }
                else
                {
                    faceMap = faceMaps;
                }
                // Rebuilding here refreshes DisplayMesh, the face maps and the contours for the
                // new surface; selection lists are left as they were.
                BuildMesh();
            }
            catch(Exception e)
            {
                throw new Exception("[ c157b4694re98nydjfsfctm-re7ghhjsvn47092hvcnv( s )]\n" + e.Message);
            }
        }
        /// <summary>
        /// Draws mesh and compute if there is any selected/highlighted geometries.
        /// </summary>
        public void DrawSelected(ObjectAttributes attributes, DrawEventArgs e)
        {
            // Hidden objects draw nothing at all, including selection feedback.
            if (attributes.Visible)
            {
                // Depth state is pushed only when there is feedback to draw, so an unselected
                // object leaves the pipeline state untouched.
                bool overDraw = highlightedIndices.Count != 0 || selectedIndices.Count != 0;

                DepthMode depthMode = e.Display.DepthMode;
                ZBiasMode ZBias = e.Display.ZBiasMode;
                if (overDraw)
                {
                    e.Display.PushDepthTesting(true);
                    e.Display.PushDepthWriting(true);
                    // Neutral depth with z-bias towards the camera lets the curves, points and
                    // shading drawn here show over coincident geometry.
                    e.Display.DepthMode = DepthMode.Neutral;
                    e.Display.ZBiasMode = ZBiasMode.TowardsCamera;
                }
                // Edge mode draws only the contour curves with per-edge colours; every other mode
                // draws plain contours first and then mode-specific feedback.
                if (MSelectionMode != SelectionMode.Edge)
                {
                    /*Draw Contours*/
                    DrawContours(attributes, e);
                    switch (MSelectionMode)
                    {
                        case SelectionMode.Object:
                            /*Faces* are unselectable*/
                            if (highlightedIndices.Count != 0)
                            {
                                // In Object mode the whole mesh is shaded, with the highlight
                                // material taking priority over the selection one; with neither
                                // list set no shading is drawn here.
                                e.Display.DrawMeshShaded(DisplayMesh, highlightMaterial);
                            }
                            else if (selectedIndices.Count != 0)
                            {
                                e.Display.DrawMeshShaded(DisplayMesh, selectionMaterial);
                            }
                            break;
                        // In Face mode the lists hold mesh face indices, and highlighted faces are
                        // drawn after selected ones with their own material.
                        case SelectionMode.Face:
                            /*Selected Faces*/
                            if (selectedIndices.Count != 0)
                                e.Display.DrawMeshShaded(DisplayMesh, selectionMaterial, selectedIndices.ToArray());
                            /*Highlighted Faces*/
                            if (highlightedIndices.Count != 0)
                                e.Display.DrawMeshShaded(DisplayMesh, highlightMaterial, highlightedIndices.ToArray());
                            break;
                        // In Vertex mode the lists hold vertex indices, and every vertex below
                        // vertexCount is drawn, with highlight colour first, then selection
                        // colour, then the object draw colour or black without a document.
                        case SelectionMode.Vertex:
                            /*Vertices*/
                            for (int i = 0; i < vertexCount; i++)
                            {
                                if (highlightedIndices.Contains(i))
                                    e.Display.DrawPoint(surface.Vertices[i].MPoint, PointStyle.ControlPoint, ClayooPlugIn.Session.UserSettings.VertexSelectedSize, ClayooPlugIn.Session.UserSettings.ColorOver);
                                else if (selectedIndices.Contains(i))
                                    e.Display.DrawPoint(surface.Vertices[i].MPoint, PointStyle.ControlPoint, ClayooPlugIn.Session.UserSettings.VertexSelectedSize, AppearanceSettings.SelectedObjectColor);
                                else
                                    e.Display.DrawPoint(surface.Vertices[i].MPoint, PointStyle.ControlPoint, ClayooPlugIn.Session.UserSettings.VertexSize, Document == null ? Color.Black : attributes.DrawColor(Document));
                            }
                            break;
                    }
                }
                else
                {
                    /*Draw Edges*/
                    for (int i = 0; i < contours.Count; i++)
                    {
                        // Colour priority per contour: highlighted, then selected, then boundary,
                        // then crease, then the object draw colour, or black when no document is
                        // set.
                        PolylineCurve edge = contours[i];
                        if (highlightedIndices.Contains(i))
                        {
                            e.Display.DrawCurve(edge, ClayooPlugIn.Session.UserSettings.ColorOver, ClayooPlugIn.Session.UserSettings.EdgeOverSize);
                        }
                        else if (selectedIndices.Contains(i))
                        {
                            e.Display.DrawCurve(edge, AppearanceSettings.SelectedObjectColor, ClayooPlugIn.Session.UserSettings.EdgeSelectedSize);
                        }
                        else if (boundaryEdges.Contains(i))
                        {
                            e.Display.DrawCurve(edge, ClayooPlugIn.Session.UserSettings.ColorBoundary, ClayooPlugIn.Session.UserSettings.EdgeSelectedSize);
                        }
                        else if (CreaseEdges.Contains(i))
                        {
                            e.Display.DrawCurve(edge, ClayooPlugIn.Session.UserSettings.ColorCrease, ClayooPlugIn.Session.UserSettings.EdgeSelectedSize);
                        }
                        else
                        {
                            e.Display.DrawCurve(edge, Document == null ?
                                                Color.Black : attributes.DrawColor(Document), ClayooPlugIn.Session.UserSettings.EdgeSize);
                        }
                    }
                }

                // Pops and restores in matching order to the pushes above, so the pipeline leaves
                // this method in its earlier state.
                if (overDraw)
                {
                    e.Display.PopDepthTesting();
                    e.Display.PopDepthWriting();
                    e.Display.ZBiasMode = ZBias;
                    e.Display.DepthMode = depthMode;
                }
            }
        }
        public void DrawMeshWithMaterial(DisplayPipeline e, int bakedMaterial)
        {
            DisplayMaterial material;
            // Only the pipeline named "Temp Material Preview" uses the document material at index
            // bakedMaterial; every other pipeline uses defaultMaterial.
            if (e.DisplayPipelineAttributes.EnglishName == "Temp Material Preview")
            {
                material = new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[bakedMaterial]);
            }
            else
            {
                material = defaultMaterial;
            }
            DepthMode depthMode = e.DepthMode;
            ZBiasMode ZBias = e.ZBiasMode;
            e.PushDepthTesting(true);
            e.PushDepthWriting(true);
            e.DepthMode = DepthMode.Neutral;
            e.ZBiasMode = ZBiasMode.TowardsCamera; 
            // Collects every mesh face index not in selectedIndices, so Face and Vertex modes can
            // shade the rest of the mesh with the base material.
            List<int> non_selected = new List<int>();
            for (int j = 0; j < DisplayMesh.Faces.Count; j++)
            {
                if (!selectedIndices.Contains(j))
                {
                    non_selected.Add(j);
                }
            }
            if (MSelectionMode == SelectionMode.Edge)
            {
                // Edge mode here draws the same colour priority as DrawSelected, but the fallback
                // colour is the current layer colour rather than the object draw colour.
                var black = RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;
                /*Draw Edges*/
                for (int i = 0; i < contours.Count; i++)
                {
                    PolylineCurve edge = contours[i];
                    if (highlightedIndices.Contains(i))
                    {
                        e.DrawCurve(edge, ClayooPlugIn.Session.UserSettings.ColorOver, ClayooPlugIn.Session.UserSettings.EdgeOverSize);
                    }
                    else if (selectedIndices.Contains(i))
                    {
                        e.DrawCurve(edge, AppearanceSettings.SelectedObjectColor, ClayooPlugIn.Session.UserSettings.EdgeSelectedSize);
                    }
                    else if (boundaryEdges.Contains(i))
                    {
                        e.DrawCurve(edge, ClayooPlugIn.Session.UserSettings.ColorBoundary, ClayooPlugIn.Session.UserSettings.EdgeSelectedSize); 
                    }
                    else if (CreaseEdges.Contains(i))
                    {
                        e.DrawCurve(edge, ClayooPlugIn.Session.UserSettings.ColorCrease, ClayooPlugIn.Session.UserSettings.EdgeSelectedSize);
                    }
                    else
                    {
                        e.DrawCurve(edge, black, ClayooPlugIn.Session.UserSettings.EdgeSize);
                    }
                }
                // In a viewport named "Wireframe" the mesh is not shaded, leaving only the curves.
                if (e.Viewport.DisplayMode.EnglishName != "Wireframe")
                {
                    e.DrawMeshShaded(DisplayMesh, material);

                }
            }
            else
            {
                /*Draw Contour*/
                DrawContours(e);
                switch (MSelectionMode)
                {
                    case SelectionMode.Object:
                        // Object mode shades the whole mesh with the selection material when
                        // something is selected, else with the base material outside Wireframe.
                        if (selectedIndices.Count != 0)
                            e.DrawMeshShaded(DisplayMesh, selectionMaterial);
                        else if (e.Viewport.DisplayMode.EnglishName != "Wireframe")
                            e.DrawMeshShaded(DisplayMesh, material);
                        break;
                    // Selected faces are shaded with the selection material even in Wireframe,
                    // while the remaining faces are shaded only outside it.
                    case SelectionMode.Face:
                        if (selectedIndices.Count != 0)
                        {
                            e.DrawMeshShaded(DisplayMesh, selectionMaterial, selectedIndices.ToArray());
                        }
                        if (e.Viewport.DisplayMode.EnglishName != "Wireframe")
                        {
                            e.DrawMeshShaded(DisplayMesh, material, non_selected.ToArray());

                        }
                        break;
                    // Only selected vertices are drawn as points here; unselected vertices are not
                    // drawn.
                    case SelectionMode.Vertex:
                        for (int i = 0; i < vertexCount; i++)
                        {
                            if (selectedIndices.Contains(i))
                            {
                                e.DrawPoint(surface.Vertices[i].MPoint, PointStyle.ControlPoint, ClayooPlugIn.Session.UserSettings.VertexSelectedSize, AppearanceSettings.SelectedObjectColor);
                            }
                        } 
                        if (e.Viewport.DisplayMode.EnglishName != "Wireframe")
                        {
                            e.DrawMeshShaded(DisplayMesh, material, non_selected.ToArray());

                        }
                        break;
                }
            }
            // Depth state is pushed unconditionally above, so it is always popped and the saved
            // depth and z-bias modes restored.
            e.PopDepthTesting();
            e.PopDepthWriting();
            e.ZBiasMode = ZBias;
            e.DepthMode = depthMode;
        }
        public List<Point3d> GetVertexPoints(List<int> meshIndexs)
        {
            // Indices are DisplayMesh vertex indices, which match surface vertex indices for the
            // surface's own vertices.
            return meshIndexs.Select(meshVertexIndex => (Point3d)DisplayMesh.Vertices[meshVertexIndex]).ToList();
        }
        internal List<PolylineCurve> GetEdgeCurves()
        {
            // Returns a new list holding the same curve objects, so changes to the list do not
            // affect contours but changes to a curve do.
            return new List<PolylineCurve>(contours);
        }
        internal List<PolylineCurve> GetEdgeCurves(IEnumerable<int> indices)
        {
            if (indices == null)
            {
                throw new ArgumentNullException("indices");
            }
            // Each index is a contour position; a repeated index returns the same curve more than
            // once.
            return indices.Select(contourIndex => contours[contourIndex]).ToList();
        }
        internal void SelectAllFaces()
        {
            // Adds every current mesh face index through HighlightedFaces, so faces become
            // selected; indices already in the list are added again.
            for (int i = 0; i < DisplayMesh.Faces.Count; i++)
            {
                HighlightedFaces.Add(i);
            }
        }
        /// <summary>
        /// Draws contours of the mesh.
        /// </summary>
        private void DrawContours(ObjectAttributes attributes, DrawEventArgs e)
        {
            // Uses the object's draw colour when a document is set, else black, for contours that
            // are neither boundary nor crease.
            Color Black = Document == null ? Color.Black : attributes.DrawColor(Document);
            for (int i = 0; i < contours.Count; i++)
            {
                PolylineCurve edge = contours[i];

                if (boundaryEdges.Contains(i))
                {
                    e.Display.DrawCurve(edge, ClayooPlugIn.Session.UserSettings.ColorBoundary, ClayooPlugIn.Session.UserSettings.EdgeSelectedSize);
                }
                else if (CreaseEdges.Contains(i))
                {
                    e.Display.DrawCurve(edge, ClayooPlugIn.Session.UserSettings.ColorCrease, ClayooPlugIn.Session.UserSettings.EdgeSelectedSize);
                }
                else
                {
                    e.Display.DrawCurve(edge, Black, ClayooPlugIn.Session.UserSettings.EdgeSize);
                }
            }
        }
        /// <summary>
        /// Draws contours of the mesh.
        /// </summary>
        private void DrawContours(DisplayPipeline e)
        {
            // The pipeline overload has no object attributes, so the current layer colour of the
            // active document is used as the plain contour colour.
            Color black = RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;
            for (int i = 0; i < contours.Count; i++)
            {
                PolylineCurve edge = contours[i];
                if (boundaryEdges.Contains(i))
                {
                    e.DrawCurve(edge, ClayooPlugIn.Session.UserSettings.ColorBoundary, ClayooPlugIn.Session.UserSettings.EdgeSelectedSize);
                }
                else if (CreaseEdges.Contains(i))
                {
                    e.DrawCurve(edge, ClayooPlugIn.Session.UserSettings.ColorCrease, ClayooPlugIn.Session.UserSettings.EdgeSelectedSize);
                }
                else
                {
                    e.DrawCurve(edge, black, ClayooPlugIn.Session.UserSettings.EdgeSize);
                }
            }
        }
    }
}
