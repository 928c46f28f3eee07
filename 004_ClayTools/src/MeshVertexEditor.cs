/*
 * Runs an interactive Rhino point pick that builds a polygon ClayooSurface over a reference mesh.
 * Clicks are constrained to the mesh and collect vertices into an ordered selection; picking a
 * selected vertex again, or pressing Enter, closes the selection into a face. Shift-dragging moves
 * a vertex, and command options switch into undo, delete, and add-vertex-to-face modes.
 * OnMouseMove snaps the cursor to nearby vertices using a radius that OnPostDrawObjects recomputes
 * each frame, and OnDrawOverlay draws the faces, vertices and rubber band and applies drag moves.
 * Before each edit a deep copy of the surface and selection is pushed onto a history of at most 20
 * entries. A caller constructs the editor, calls RunEditCommand, then reads ResultMesh or
 * EditedSurface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.Input;
using System.Drawing;
using Point = System.Drawing.Point;
using Rhino.Input.Custom;
using System.Windows.Forms;
using LocalizationGlobal  ;
using Localization = LocalizationGlobal.Localization;
using Clayoo.Kernel.Geometry.BaseGeometry;

namespace ClayTools
{
    class MeshVertexEditor : GetPoint
    {
        /// <summary>
        /// Cap on FacesSnapshop entries; _AddSnapshot drops the oldest entry once this many are
        /// stored.
        /// </summary>
        readonly int _mMaxHistory;

        /// <summary>
        /// Live surface being edited. UndoFaceEdit replaces this reference with a stored snapshot
        /// rather than copying into it.
        /// </summary>
        ClayooSurface _mCurrentMeshSurface;
        /// <summary>
        /// Cursor position from OnMouseMove, replaced by an exact vertex position when the cursor
        /// is within Poitradius of one. Picks and deletions use this value, not the raw result
        /// point.
        /// </summary>
        Point3d _mCurrentPoint;
        Point3d _mDynamicPoint;
        /// <summary>
        /// Ordered vertex indices of the face under construction. Index 0 is drawn green as the
        /// start vertex.
        /// </summary>
        List<int> _mCurrentSelection;
        bool IsAddvertex;
        int Vertexselected_index;
        List<Point3d> AnewFace;
        /// <summary>
        /// Set by a shift-click over a vertex and cleared after the next point result. While it is
        /// set, OnMouseMove stops snapping and OnDrawOverlay moves vertex VIndex to the cursor.
        /// </summary>
        bool IsCtrlDown;
        bool IsTofaceDeletion;
        /// <summary>
        /// Index of the vertex under the cursor, or -1 when none is within Poitradius.
        /// </summary>
        int VIndex;
        /// <summary>
        /// Snap radius in world units, equal to 10 pixels at the world origin. It stays 0 until the
        /// first OnPostDrawObjects, so no snapping happens before then.
        /// </summary>
        double Poitradius;
        /// <summary>
        /// Point3d.Unset unless a shift-drag is active. OnDrawOverlay writes the cursor into vertex
        /// VIndex only while this is set.
        /// </summary>
        Point3d Poipoint;
        Point PoiPoint2d;
        bool IsMouseoverPoint;
        DisplayMaterial vertexmaterial;


        readonly private Mesh _MeshOriginal;
        readonly Color _mFaceColor;
        /// <summary>
        /// Undo history, oldest first. Each entry pairs a surface copy with a copy of the
        /// selection.
        /// </summary>
        readonly List<KeyValuePair<ClayooSurface, List<int>>> FacesSnapshop;
        readonly BoundingBox _mBoundingBox;
        readonly DisplayMaterial _mMaterial;


        // constructor, captures passed-in mesh
        public MeshVertexEditor(Mesh mesh)
        {
            // Lets the usual Rhino ortho and constraint options apply to picks, measured from the
            // base point that AddFacevertex sets.
            PermitConstraintOptions(true);
            PermitOrthoSnap(true);
            _mMaterial = new DisplayMaterial(Color.Azure);
            vertexmaterial = new DisplayMaterial(Color.Azure, Color.BlueViolet, Color.Blue, Color.LightBlue,0.5, 1);

            Poipoint = Point3d.Unset;
            AnewFace = new List<Point3d>();
            // The editor keeps its own duplicate, so drawing and constraining never read the
            // caller's mesh.
            _MeshOriginal = mesh.DuplicateMesh();
            _mCurrentMeshSurface = new ClayooSurface();
            // Picks must land on the reference mesh because off-object picking is disabled
            // (false), so every new vertex lies on its surface.
            bool br = Constrain(_MeshOriginal, false);
            SetCommandPrompt(Localization.Localize.sPick_new_vertex);
            // The whole frame is redrawn while the pick is running, because the overlay depends on
            // the cursor and on the selection.
            FullFrameRedrawDuringGet = true;
            _mCurrentSelection = new List<int>();
            _mFaceColor = Color.FromArgb(10, Color.Yellow);
            Vertexselected_index = -1;
            _mMaxHistory = 20;
            FacesSnapshop = new List<KeyValuePair<ClayooSurface, List<int>>>();
            

            if (_MeshOriginal != null) _mBoundingBox = _MeshOriginal.GetBoundingBox(false);

            // The overlay handler is attached here, but it is detached only at the end of
            // RunEditCommand, so that method should be run once the editor is created.
            Rhino.Display.DisplayPipeline.DrawOverlay += OnDrawOverlay;
           
        }

        #region public methods
        /// <summary>
        /// builds a Mesh version of the ClayooSurface
        /// </summary>
        public Mesh ResultMesh
        {
            // Returns null only when no surface exists. The bool from the conversion is ignored,
            // so a failed conversion still yields a mesh, which may be empty or partly filled.
            get
            {
                Mesh meshOutput = null;
                if (_mCurrentMeshSurface != null)
                {
                    ConvertClayooSurface2Mesh(_mCurrentMeshSurface, out meshOutput, false);
                }

                return meshOutput;
            }
        }

        /// <summary>
        /// Hands out the live object, not a copy. A later undo swaps in a different instance, so
        /// references taken earlier no longer track the editor.
        /// </summary>
        public ClayooSurface EditedSurface
        {
            get
            {
                return _mCurrentMeshSurface;
            }
        }

        /// <summary>
        /// runs the interactive edit loop until the user finishes
        /// </summary>
        public void RunEditCommand()
        {
            // The bounding-box handlers are attached only for the duration of the loop, and they
            // are removed together with the overlay handler just before the break.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBoxZoomExtents;


            // The option indices are compared against Option().Index below, so they must be
            // captured in this order of AddOption calls.
            int undoFaceEdit = AddOption(Localization.Localize.sUndo);
            int faceDeletion = AddOption(Localization.Localize.sDelete);
            int addvertexOption = AddOption(Localization.Localize.sAddVertextoface);

            while (true)
            {
                // Get(true) completes on mouse release, so a shift-press in OnMouseDown and the
                // drag that follows it end with one Point result here.
                GetResult wr = Get(true);


                if (wr == GetResult.Option)
                {
                    int idx = Option().Index;
                    if (idx == addvertexOption)
                    {
                        IsAddvertex = true;
                        if (IsAddvertex == true)
                        {
                            SetCommandPrompt(Localization.Localize.sSelect_Face_to_Add_vertex);
                        }
                        else
                        {
                            SetCommandPrompt(Localization.Localize.sPick_new_vertex);
                            Vertexselected_index = -1;
                        }

                    }

                    // The undo, delete and add-vertex checks are separate ifs, but each compares
                    // the same idx, so at most one of them matches per option.
                    if (idx == undoFaceEdit)
                        UndoFaceEdit();

                    if (idx == faceDeletion)
                    {
                        IsTofaceDeletion = true;
                        SetCommandPrompt(Localization.Localize.sPick_Face_or_Vertex_to_delete);
                    }

                }

                else if (wr == GetResult.Point)
                {
                    // In add-vertex mode the first click goes to face selection (while
                    // Vertexselected_index is -1), and a later click inserts the point into that
                    // face.
                    if (IsAddvertex)
                    {
                        if (Vertexselected_index == -1)
                        {

                            SetCommandPrompt(Localization.Localize.sSelect_face_to_add_new_Vertex);
                            Selectaface();
                            SetCommandPrompt(Localization.Localize.sPick_a_point_for_the_new_Vertex);
                            continue;
                        }
                        else
                        {
                            AddVertextoFace();
                            SetCommandPrompt(Localization.Localize.sPick_new_vertex);
                            IsAddvertex = false;
                            Vertexselected_index = -1;
                        }



                    }

                    else if (!IsCtrlDown)
                    {
                        if (!IsTofaceDeletion)
                        {
                            AddFacevertex();
                        }


                        else
                        {
                            // Tolerance 0 needs an exact match. It works because OnMouseMove
                            // copies the vertex position into _mCurrentPoint when the cursor is
                            // near a vertex. A miss (-1) is treated as a face pick.
                            int pindex = _mCurrentMeshSurface.Vertices.FindVertex(_mCurrentPoint, 0);

                            if (pindex != -1)
                            {
                                Delete_Face_Vertex(pindex);
                            }

                            else
                            {
                                DeleteFace();
                            }

                            IsTofaceDeletion = false;
                            
                            
                            SetCommandPrompt(Localization.Localize.sPick_new_vertex);
                        }


                    }

                    // Ends any drag. With Poipoint reset, OnDrawOverlay stops writing the cursor
                    // into vertex VIndex.
                    IsCtrlDown = false;
                    Poipoint = Point3d.Unset;
                }

                #region GetResult switch
                // Point and option results restart the loop. Any other result, such as Enter or
                // cancel, falls through to the mode and selection checks below.
                switch (wr)
                {
                    case GetResult.Point:
                        continue;

                    case GetResult.Option:
                        continue;
                } 
                #endregion

                // The first non-point result only leaves the delete mode, so pressing Enter there
                // cancels the mode instead of ending the command.
                if (IsTofaceDeletion)
                {
                    IsTofaceDeletion = false;
                    SetCommandPrompt(Localization.Localize.sPick_new_vertex);
                    continue;
                }

                // The same applies to add-vertex mode: the first non-point result clears the mode
                // and the chosen face index.
                if (IsAddvertex == true)
                {
                    SetCommandPrompt(Localization.Localize.sPick_a_point_for_the_new_Vertex);
                    IsAddvertex = false;
                    Vertexselected_index = -1;
                    continue;



                }

                // Pressing Enter with pending picks closes them into a face; for example, three
                // picked vertices followed by Enter give a triangle. The loop continues
                // afterwards, so a second Enter with no selection ends the command.
                if (_mCurrentSelection.Count > 0)
                {
                    //Capture history
                    _AddSnapshot();

                    // Build a face from the selected vertices
                    int id = _mCurrentMeshSurface.Faces.AddFaceByVertices(_mCurrentSelection);
                    _mCurrentSelection.Clear();
                    continue;
                }

                // This is the only way out of the loop. All three display handlers are detached
                // here so that no drawing continues after the command ends.
                Rhino.Display.DisplayPipeline.DrawOverlay -= OnDrawOverlay;
                Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
                Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBoxZoomExtents;
                break;
            }
        }


        #endregion

        #region Main public methods
        /// <summary>
        /// converts a ClayooSurface to a Mesh; outputs face normals by default or vertex normals when computeVertexNormals is true
        /// </summary>
        /// <param name="meshSurface"></param>
        /// <param name="meshObj"></param>
        /// <param name="computeVertexNormals"></param>
        /// <returns></returns>
        static private bool ConvertClayooSurface2Mesh(ClayooSurface meshSurface, out Mesh meshObj, bool computeVertexNormals = false)
        {
            // meshObj is assigned first, so every return, including the early false, hands back a
            // non-null mesh.
            meshObj = new Mesh();
            if (meshSurface._mVertexs == null)
            {
                return false;
            }
           

                Mesh mesh = new Mesh();
                // All vertices are copied in their original order, so the face indices below refer
                // to the same positions as in the ClayooSurface.
                mesh.Vertices.AddVertices(meshSurface._mVertexs.ToPoints());

                if (meshSurface._mFaces.Count > 0)
                {
                    for (int i = 0; i < meshSurface._mFaces.Count; i++)
                    {

                        // Quads and triangles map directly onto Rhino faces, while every other
                        // corner count goes through the polygon branch.
                        if (meshSurface._mFaces[i].Count == 4)
                        {
                            List<int> aF = meshSurface._mFaces[i].Vertices;
                            int id = mesh.Faces.AddFace(aF[0], aF[1], aF[2], aF[3]);
                        }
                        else if (meshSurface._mFaces[i].Count == 3)
                        {
                            List<int> aF = meshSurface._mFaces[i].Vertices;
                            int id = mesh.Faces.AddFace(aF[0], aF[1], aF[2]);
                        }

                        else
                        {
                            var poly = new Polyline();
                            List<int> FV = meshSurface.Faces[i].Vertices;
                            List<Point3d> pointface = FV.Select(p => new Point3d(meshSurface.Vertices[p].MPoint)).ToList();
                            // A face with no corners aborts the whole conversion. The caller then
                            // receives the empty mesh from the start of the method, not the partly
                            // built one.
                            if (pointface.Count == 0)
                                return false;

                            // Only polygons whose corners are coplanar within 1e-12 are meshed.
                            // Non-planar polygons add no faces to the output.
                            if (Point3d.ArePointsCoplanar(pointface, 1e-12))
                            {
                                for (int cF = 0; cF < FV.Count; cF++)
                                {
                                    Point3d pts = new Point3d(meshSurface.Vertices[FV[cF]].MPoint);
                                    poly.Add(pts);
                                }
                                // Repeating the first corner closes the polyline, which is needed
                                // to build the planar boundary curve.
                                poly.Add(new Point3d(meshSurface.Vertices[FV[0]].MPoint));
                                Mesh tempMesh = Mesh.CreateFromPlanarBoundary(poly.ToNurbsCurve(), MeshingParameters.Minimal);
                                mesh.Append(tempMesh);


                            }
                            else
                            {
                                Vector3d nvector = meshSurface.Faces[i].Center - meshSurface.GetBoundingBox().Center;
                            }
                        }

                    }
                }

                var meshBBox = mesh.GetBoundingBox(true);
                // Clear TextureCoordinates(UV Values)
                mesh.TextureCoordinates.Clear();
                // A sphere mapping centred on the bounding box, with radius equal to the box
                // diagonal, sets fresh UVs over the whole result.
                bool br = mesh.TextureCoordinates.SetTextureCoordinates(Rhino.Render.TextureMapping.CreateSphereMapping(new Sphere(meshBBox.Center, meshBBox.Diagonal.Length)));

                // FaceNormals will be used for the normals because they work best with planar geometry
                if (computeVertexNormals == true)
                {
                    // With computeVertexNormals true, smooth vertex normals are rebuilt. Otherwise
                    // the vertex normals are cleared and only face normals are computed.
                    mesh.Normals.Clear();
                    bool computed = mesh.Normals.ComputeNormals();
                }
                else
                {
                    // Clear Normals
                    mesh.Normals.Clear();
                    bool computed = mesh.FaceNormals.ComputeFaceNormals();
                }
                meshObj = mesh;
                // The returned bool reports RhinoCommon's validity check; the mesh is handed back
                // whether or not it passes.
                return meshObj.IsValid;
            
            
        }



        #endregion

        #region Main private methods
        /// <summary>
        /// Turns the last mouse window position into a world-space ray through the active viewport,
        /// starting at fline.To and pointing back along the line toward fline.From.
        /// </summary>
        void Selectaface()
        {
            // get a ray that represents the frustum given the mouse position on the screen
            System.Drawing.Point screenPt = PoiPoint2d;
            Line fline;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetFrustumLine(screenPt.X, screenPt.Y, out fline);

            // reverse the direction so that the ray points out from the screen position.
            Vector3d direction = fline.To - fline.From;
            direction.Unitize();

            Ray3d ray = new Ray3d(fline.To, -fline.UnitTangent);
        }

        void AddVertextoFace()
        {
            if (_mCurrentMeshSurface == null) { return; }

            // The history entry is taken before the checks below, so it records the surface as it
            // was before the insert.
            _AddSnapshot();


            Point3d endpoint;
            Point3d startpoint;
            //find next closest edge
            List<Line> edges = new List<Line>();

            List<double> distances = new List<double>();

            if (_mCurrentMeshSurface == null || _mCurrentMeshSurface.Faces.Count == 0)
                return;
            // Vertexselected_index must be a valid face index here, and MEdges holds edge indices
            // into the surface's Edges.
            List<int> faceedges = _mCurrentMeshSurface.Faces[Vertexselected_index].MEdges;
         

          for(int i = 0; i < faceedges.Count; i++)
            {
                Point3d Startp = _mCurrentMeshSurface.Vertices[_mCurrentMeshSurface.Edges[faceedges[i]].StartVertex].MPoint;
                Point3d Endp = _mCurrentMeshSurface.Vertices[_mCurrentMeshSurface.Edges[faceedges[i]].EndVertex].MPoint;
                edges.Add(new Line(Startp,Endp));
            }

            for (int i = 0 ; i <edges.Count;i++)
            {
                // Passing true measures to the finite segment, so a pick beyond an edge's end is
                // measured to that end point. On a tie, IndexOf picks the first edge in MEdges.
                double dist = edges[i].DistanceTo(_mCurrentPoint, true);
                distances.Add(dist);
            }
             double mindist =distances.Min();
            int indexedge= distances.IndexOf(mindist);
            int edegeindex = faceedges[indexedge];
            endpoint = _mCurrentMeshSurface.Vertices[_mCurrentMeshSurface.Edges[edegeindex].StartVertex].MPoint; 
            startpoint = _mCurrentMeshSurface.Vertices[_mCurrentMeshSurface.Edges[edegeindex].EndVertex].MPoint;
            

            List<Point3d> newFacepoints = new List<Point3d>();

            // The edge end points are found in the face's corner list by point equality, so the
            // corners must match the vertex positions exactly.
            int startIndex = _mCurrentMeshSurface.Faces[Vertexselected_index].Points.IndexOf(endpoint);
            int endIndex = _mCurrentMeshSurface.Faces[Vertexselected_index].Points.IndexOf(startpoint);

           

            // The new point goes right after the lower of the two edge endpoint positions. For
            // face A,B,C,D with nearest edge B–C at positions 1 and 2, the result is A,B,P,C,D.
            // On the closing edge D–A the point is appended after the last corner instead.
            int lastCorner = _mCurrentMeshSurface.Faces[Vertexselected_index].Points.Count - 1;
            // The lastCorner > 1 guard matters for a two-corner face A,B: there positions 0 and 1
            // form an ordinary edge, which the insertion branches turn into A,P,B.
            if (lastCorner > 1 && Math.Min(startIndex, endIndex) == 0 && Math.Max(startIndex, endIndex) == lastCorner)
            {
                newFacepoints.AddRange(_mCurrentMeshSurface.Faces[Vertexselected_index].Points);
                newFacepoints.Add(_mCurrentPoint);
            }
            else if (startIndex < endIndex)
            {
                for (int i = 0; i <= startIndex; i++)
                {
                    newFacepoints.Add(_mCurrentMeshSurface.Faces[Vertexselected_index].Points[i]);
                }

                newFacepoints.Add(_mCurrentPoint);
                for (int i = startIndex + 1; i < _mCurrentMeshSurface.Faces[Vertexselected_index].Points.Count; i++)
                {
                    newFacepoints.Add(_mCurrentMeshSurface.Faces[Vertexselected_index].Points[i]);
                }

            }
            else if (endIndex < startIndex)
            {
                for (int i = 0; i <= endIndex; i++)
                {
                    newFacepoints.Add(_mCurrentMeshSurface.Faces[Vertexselected_index].Points[i]);
                }

                newFacepoints.Add(_mCurrentPoint);
                for (int i = endIndex + 1; i < _mCurrentMeshSurface.Faces[Vertexselected_index].Points.Count; i++)
                {
                    newFacepoints.Add(_mCurrentMeshSurface.Faces[Vertexselected_index].Points[i]);
                }

            }


            // The new corner list is added as a new face through AddPoints with tolerance 0.
            var facevertex = _mCurrentMeshSurface.Vertices.AddPoints(newFacepoints, 0);
            _mCurrentMeshSurface.Faces.AddFaceByVertices(facevertex);

        }

        /// <summary>
        /// Pops the newest history entry and makes it the live surface and selection, so each undo
        /// steps back exactly one edit. If the history is empty, it prints a message instead.
        /// </summary>
        void UndoFaceEdit()
        {
            if (FacesSnapshop != null)
            {
                if (FacesSnapshop.Count > 0)
                {
                    _mCurrentMeshSurface = FacesSnapshop[FacesSnapshop.Count - 1].Key;
                    _mCurrentSelection = FacesSnapshop[FacesSnapshop.Count - 1].Value;
                    FacesSnapshop.RemoveAt(FacesSnapshop.Count - 1);
                    RhinoDoc.ActiveDoc.Views.Redraw();
                    return;
                }
            }

            RhinoApp.WriteLine(Localization.Localize.sNothing_to_Undo);
        }

        /// <summary>
        /// Add a copy of the current state (all Faces) and the current selection (all FT indices) to the history
        /// </summary>
        void _AddSnapshot()
        {
            if (FacesSnapshop != null)
            {
                // With 20 stored entries, entries 1 to 19 are copied forward and then the new
                // entry is added, so the count stays at 20 and the oldest entry is lost.
                if (FacesSnapshop.Count >= _mMaxHistory)
                {
                    List<KeyValuePair<ClayooSurface, List<int>>> tmpList = new List<KeyValuePair<ClayooSurface, List<int>>>();

                    for (int i = 0; i < FacesSnapshop.Count - 1; i++)
                    {
                        tmpList.Add(new KeyValuePair<ClayooSurface, List<int>>(FacesSnapshop[i + 1].Key, FacesSnapshop[i + 1].Value));
                    }

                    FacesSnapshop.Clear();
                    FacesSnapshop.AddRange(tmpList);
                }

                // DeepCopy and a new list keep each snapshot apart from later edits to the live
                // surface and selection.
                FacesSnapshop.Add(new KeyValuePair<ClayooSurface, List<int>>(_mCurrentMeshSurface.DeepCopy(), new List<int>(_mCurrentSelection)));
            }
        }


        /// <summary>
        /// Takes a history snapshot first, then either closes the face or extends the selection at
        /// the cursor point.
        /// </summary>
        void AddFacevertex()
        {

            _AddSnapshot();
            int VID = _mCurrentMeshSurface.Vertices.FindVertex(_mCurrentPoint, 0);

            // Picking a vertex already in the selection closes the face, for example clicking the
            // first vertex again after A,B,C. A point not found gives -1, which is never in the
            // selection.
            if (_mCurrentSelection.Contains(VID))
            {
                _mCurrentMeshSurface.Faces.AddFaceByVertices(_mCurrentSelection);
                _mCurrentSelection.Clear();
            }
            else
            {
                Point3d pt = _mCurrentPoint;

                VID = _mCurrentMeshSurface.Vertices.AddVertex(pt, true, 0);

                _mCurrentSelection.Add(VID);

                // The new vertex becomes the base point for the next pick, so the rubber band and
                // ortho work from it.
                SetBasePoint(pt, true);
            }
        }

        /// <summary>
        /// Removes the cursor point from each face that contains it and rebuilds that face from the
        /// remaining corners. For example, a quad A,B,C,D with B deleted becomes A,C,D.
        /// </summary>
        void Delete_Face_Vertex(int deletevertex_index)
        {
            List<int> faceindex = new List<int>();
            List<List<Point3d>> vertsinface = new List<List<Point3d>>();
            _AddSnapshot();

            for (int i = 0; i < _mCurrentMeshSurface.Faces.Count; i++)
            {
                if (_mCurrentMeshSurface.Faces[i].Points.Contains(_mCurrentPoint))
                {
                    // Only faces with more than two corners are changed, so each rebuilt face
                    // keeps at least two corners.
                    if(_mCurrentMeshSurface.Faces[i].Points.Count>2)
                    faceindex.Add(i);
                }
            }


            foreach (var faceno in faceindex)
            {
                var newfaces = _mCurrentMeshSurface.Faces[faceno].Points;
                newfaces.Remove(_mCurrentPoint);
                vertsinface.Add(newfaces);
            }


            foreach (var facevertexs in vertsinface)
            {
                var vertice = _mCurrentMeshSurface.Vertices.AddPoints(facevertexs, 0);
                _mCurrentMeshSurface.Faces.AddFaceByVertices(vertice);
            }

            
            //then delete vertex
            if(_mCurrentSelection.Contains(deletevertex_index))
            {
              _mCurrentSelection.Remove(deletevertex_index);
            }

        }

        /// <summary>
        /// Builds the same pick ray as Selectaface, from the last mouse window position.
        /// </summary>
        void DeleteFace()
        {
            // get a ray that represents the frustum given the mouse position on the screen
            System.Drawing.Point screenPt = PoiPoint2d;
            Line fline;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetFrustumLine(screenPt.X, screenPt.Y, out fline);

            // reverse the direction so that the ray points out from the screen position.
            Vector3d direction = fline.To - fline.From;
            direction.Unitize();

            Ray3d ray = new Ray3d(fline.To, -fline.UnitTangent);
        }
        #endregion

        #region Display delegate
        protected override void OnMouseDown(GetPointMouseEventArgs e)
        {

            // Shift plus a hover over a vertex starts a drag. A snapshot is taken before the
            // vertex moves, so undo restores its old position.
            if (e.ShiftKeyDown)
            {

                if (IsMouseoverPoint && !IsTofaceDeletion)

                {
                    _AddSnapshot();
                    IsCtrlDown = true;
                    Poipoint = _mCurrentPoint;


                }

            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(GetPointMouseEventArgs e)
        {
            // The raw cursor position and window position are stored first. The window point feeds
            // the pick rays.
            _mCurrentPoint = e.Point;
            PoiPoint2d = e.WindowPoint;

            if (!IsCtrlDown)
            {
                IsMouseoverPoint = false;
                VIndex = -1;
               
                // While dragging, snapping is skipped, so the dragged vertex follows the cursor
                // freely. Without a drag, the last vertex in index order within the radius wins,
                // and after a snap, later vertices are measured from the snapped vertex rather
                // than from the cursor.
                for (int po = 0; po < _mCurrentMeshSurface.Vertices.Count; po++)
                {
                    Point3d currentvertex = _mCurrentMeshSurface.Vertices[po].MPoint;
                       var distdistance = currentvertex.DistanceTo(_mCurrentPoint);
                        if (distdistance < Poitradius)
                        {// snap to a nearby vertex
                            IsMouseoverPoint = true;
                            VIndex = po;
                            _mCurrentPoint = currentvertex;

                        }
                    
                }
            }
            base.OnMouseMove(e);
        }


        protected override void OnPostDrawObjects(DrawEventArgs e)
        {

            double temppixelscale;
            // GetWorldToScreenScale gives pixels per world unit at the origin; for example, a
            // scale of 2 gives a snap radius of 10 / 2 = 5 units. Scales at or below SqrtEpsilon
            // leave the previous radius in place, which avoids dividing by almost zero.
            if (e.Viewport.GetWorldToScreenScale(Plane.WorldXY.Origin, out temppixelscale))
            {
                if (temppixelscale > RhinoMath.SqrtEpsilon )
                {
                    Poitradius = 10.0 / temppixelscale;
                }
            }
            // The reference mesh is drawn shaded in the Azure material underneath the edited
            // faces.
            if (_MeshOriginal != null)
                e.Display.DrawMeshShaded(_MeshOriginal, _mMaterial);

            base.OnPostDrawObjects(e);

        }

        protected override void OnDynamicDraw(GetPointDrawEventArgs e)
        {
            // Records the dynamic cursor point on each redraw while the pick is running.
            _mDynamicPoint = e.CurrentPoint;
            base.OnDynamicDraw(e);
        }

        private void OnDrawOverlay(object sender, DrawEventArgs e)
        {
            // A larger control-point marker shows that the cursor is snapped to a vertex, and a
            // small X shows a free point.
            if (IsMouseoverPoint)
                e.Display.DrawPoint(_mCurrentPoint, PointStyle.ControlPoint, 8, Color.Yellow);
            else
                e.Display.DrawPoint(_mCurrentPoint, PointStyle.X, 5, Color.Yellow);

            // Drag moves are applied here during drawing: each redraw copies the cursor into
            // vertex VIndex, which is the vertex OnMouseMove last found under the cursor.
            if (Poipoint != Point3d.Unset)
            {
                _mCurrentMeshSurface.Vertices[VIndex].MPoint = _mCurrentPoint;
            }

            
            // draw the highlights
            for (int i = 0; i < _mCurrentMeshSurface.Faces.Count; i++)
            {
                List<Point3d> PointsForFaces = _mCurrentMeshSurface.Faces[i].Points;

                if (PointsForFaces.Count == 0) continue;

                // The first corner is repeated so that the outline closes.
                PointsForFaces.Add(_mCurrentMeshSurface.Faces[i].Points[0]);
                e.Display.DrawPolyline(PointsForFaces, Color.Gray);

            }

            // A second pass draws filled polygons over the outlines, one per face.
            for (int i = 0; i < _mCurrentMeshSurface.Faces.Count; i++)
            {
                List<Point3d> PointsForFaces = _mCurrentMeshSurface.Faces[i].Points;

                if (PointsForFaces.Count == 0) continue;

                PointsForFaces.Add(_mCurrentMeshSurface.Faces[i].Points[0]);
                e.Display.DrawPolygon(PointsForFaces, Color.LightCoral, true);

            }

            // draw the highlights
            for (int i = 0; i < _mCurrentMeshSurface.Vertices.Count; i++)
            {
                Vertex vertexrh2object2 = _mCurrentMeshSurface.Vertices[i];

                // With a pending selection, the vertex whose position matches the first selected
                // index is drawn green and the others red. The rubber band runs through the
                // selected vertices in pick order and ends at the cursor.
                if (_mCurrentSelection.Count > 0)
                {
                    int indexofv = _mCurrentMeshSurface.Vertices.FindVertex(vertexrh2object2.MPoint, 0);
                    if (_mCurrentSelection[0] == indexofv)
                    {

                        e.Display.DrawPoint(new Point3d(vertexrh2object2.MPoint), PointStyle.ControlPoint, 3, System.Drawing.Color.Green);
                    }
                    else
                    {
                        e.Display.DrawPoint(new Point3d(vertexrh2object2.MPoint), PointStyle.ControlPoint, 3, System.Drawing.Color.Red);
                    }

                    List<Point3d> polypoints = new List<Point3d>();
                    foreach (var ppG in _mCurrentSelection)
                    {
                        polypoints.Add(_mCurrentMeshSurface.Vertices[ppG].MPoint);
                    }

                    polypoints.Add(_mCurrentPoint);
                    e.Display.DrawPolyline(polypoints, Color.Brown);





                }
                else
                {
                    // Without a selection, all vertices are drawn as small red points.
                    e.Display.DrawPoint(new Point3d(vertexrh2object2.MPoint), PointStyle.ControlPoint, 1, System.Drawing.Color.Red);
                }


            }





            // In the delete and face-picking modes, a pick ray from the cursor is built the same
            // way as in Selectaface.
            if (IsTofaceDeletion || (IsAddvertex && Vertexselected_index == -1))
            {
                System.Drawing.Point screenPt = PoiPoint2d;
                Line fline;
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.GetFrustumLine(screenPt.X, screenPt.Y, out fline);

                // reverse the direction so that the ray points out from the screen position.
                Vector3d direction = fline.To - fline.From;
                direction.Unitize();

                Ray3d ray = new Ray3d(fline.To, -fline.UnitTangent);



            }

        }
        private void OnCalculateBoundingBoxZoomExtents(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            
            // The reference mesh is drawn by a display handler rather than as a document object,
            // so its box is added here so that zoom extents include it.
            if (_MeshOriginal != null)
                e.IncludeBoundingBox(_mBoundingBox);
        }
        private void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
          
            // For the same reason, the box is added to the view's drawing bounds, so the mesh is
            // not clipped by the view's near and far planes.
            if (_MeshOriginal != null)
                e.IncludeBoundingBox(_mBoundingBox);
        }

        
       
        #endregion
    }

}
