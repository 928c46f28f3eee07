/*
 * Lets the user snap to a vertex of a clay piece under the cursor and returns that vertex's index.
 * On each mouse move, the cursor's frustum line becomes a ray that is intersected with one Rhino
 * mesh per clay piece. On the nearest hit, the closest point of that piece's point cloud becomes
 * the picked vertex if it lies within distanceToSnap, which the dynamic draw handler recomputes
 * from the view scale. PickVertex and PickVertexWithSource run the GetPoint and read what the last
 * hover left behind. The selection mode sets the candidates: every vertex of every piece, every
 * vertex of one piece, or only the neighbours of a start vertex across its edges.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Display;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using ClayKernel;



namespace ClayTools
{
    public class VertexSnapPicker
    {
        List<ClayBase> listClay;
        SelectionMode2 gettingObject;
        /// <summary>
        /// Start vertex whose edge neighbours are the only candidates in Multiple mode.
        /// </summary>
        int Vertex_indexInClay;
        GetPoint pickPointfromScreen;
        List<SubdivisionMeshObject> listClayObjects;
        List<Mesh> listMeshes;
        List<Point3d> pickedPoints;
        /// <summary>
        /// Start of the rubber-band line, which becomes the most recently picked vertex.
        /// </summary>
        Point3d startPoint;
        int surfaceIndex;
        /// <summary>
        /// Maps a cloud index to a clay vertex index. This map is set only in Multiple mode.
        /// </summary>
        Dictionary<int, int> dicNewOldVertices;
        /// <summary>
        /// World-space snap radius. It stays 0 until the first dynamic draw, so no vertex snaps
        /// before then.
        /// </summary>
        double distanceToSnap;
        /// <summary>
        /// Holds one cloud per piece in Nothing mode and a single cloud in the other modes.
        /// </summary>
        List<PointCloud> pcList;
        Mesh currentkClayMesh;
        Point3d vertexPoint;
        bool isVertex;
        int ClayPieceIndex;

        /// <summary>
        /// Pieces are taken in the order the selector returns them, so SurfaceIndex also indexes
        /// listClayObjects.
        /// </summary>
        public VertexSnapPicker(SelectionMode2 getMode)
        {
            this.pickedPoints = new List<Point3d>();
            this.startPoint = Point3d.Unset;
            this.gettingObject = getMode;
            this.surfaceIndex=-1;

            this.listClayObjects = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);
            this.listClay = new List<ClayBase>();
            foreach (SubdivisionMeshObject cp in listClayObjects)
            {
                listClay.Add(cp.ClayGeometry);
            }
            variableInitializer();
            
        }
        /// <summary>
        /// The start vertex is already in pickedPoints, and surfaceIndex 0 names the only piece,
        /// its mesh and its cloud.
        /// </summary>
        internal VertexSnapPicker(ClayBase clayPiece, int vertInd,SelectionMode2 getMode)
        {
            this.pickedPoints = new List<Point3d>();
            this.Vertex_indexInClay=vertInd;
            this.vertexPoint = clayPiece.Vertices[vertInd].Location;
            this.startPoint = vertexPoint;
            this.pickedPoints.Add(startPoint);
            gettingObject = getMode;
            this.surfaceIndex = 0;
            this.listClay = new List<ClayBase>{clayPiece};
            variableInitializer();
        }




        bool IsVertex
        {
            get { return this.isVertex; }
            set { this.isVertex = value; }
        }
        /// <summary>
        /// Gives the surface index for clay which is hovered over it. if no clay is there to hover over it , Surface is set to -1
        /// </summary>
        int SurfaceIndex
        {
            get { return this.surfaceIndex; }
            set { this.surfaceIndex = value; }
        }
        Point3d VertexPoint3D
        {
            get { return this.vertexPoint; }
            set { this.vertexPoint = value; }
        }

        int InternalVertexIndex
        {
            get { return this.ClayPieceIndex; }
            set { this.ClayPieceIndex = value; }
        }

        /// <summary>
        /// After Get returns, the mouse-move handler has already set SurfaceIndex, IsVertex and the
        /// vertex for the last cursor position. A cancel, or a click off every mesh, returns false
        /// with vertexIndex -1. A click on a mesh but away from any vertex prompts again through
        /// recursion.
        /// </summary>
        public bool PickVertex(out int vertexIndex)
        {
            // Clay is switched off only while the point is being picked.
            ClayooPlugIn.Session.Options.IsClayEnabled = false;
            GetResult gr = pickPointfromScreen.Get();
            ClayooPlugIn.Session.Options.IsClayEnabled = true;
            vertexIndex = -1;
            if (gr == GetResult.Point)
            {
                if (SurfaceIndex == -1)
                {
                    return false;
                }
                else
                {
                    if (IsVertex)
                    {
                        pickedPoints.Add(VertexPoint3D);
                        // The picked vertex becomes the new start of the rubber-band line.
                        startPoint = VertexPoint3D;
                        vertexIndex = InternalVertexIndex;

                        return true;
                    }
                    else
                    {
                        //recursive call
                        return PickVertex(out vertexIndex);
                    }
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Only the public constructor fills listClayObjects, so the returned object relies on that
        /// constructor.
        /// </summary>
        internal bool PickVertexWithSource(out int vertexIndex,out SubdivisionMeshObject clayObject)
        {
            ClayooPlugIn.Session.Options.IsClayEnabled = false;
            GetResult gr = pickPointfromScreen.Get();
            ClayooPlugIn.Session.Options.IsClayEnabled = true;
            vertexIndex = -1;
            clayObject = null;
            if (gr == GetResult.Point)
            {
                if (SurfaceIndex == -1)
                {
                    return false;
                }
                else
                {
                    if (IsVertex)
                    {
                        clayObject = listClayObjects[SurfaceIndex];
                        pickedPoints.Add(VertexPoint3D);
                        startPoint = VertexPoint3D;
                        vertexIndex = InternalVertexIndex;

                        return true;
                    }
                    else
                    {
                        //recursive call
                        return PickVertexWithSource(out vertexIndex,out clayObject);
                    }
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Single and Multiple modes read SurfaceIndex and Vertex_indexInClay, so those values must
        /// be set before this runs, as the internal constructor does.
        /// </summary>
        void variableInitializer()
        {
            listMeshes = new List<Mesh>();
            for (int i = 0; i < listClay.Count; i++)
            {
                int[] ind;
                Mesh msh = listClay[i].GetRhinoMesh(out ind);
                // Pieces without a mesh get an empty mesh, so listMeshes indices stay aligned
                // with listClay and pcList.
                if (msh==null) msh = new Mesh();
                listMeshes.Add(msh);
            }

            pcList = new List<PointCloud>();
            switch (this.gettingObject)
            {
                case SelectionMode2.Nothing:
                    // In Nothing mode each cloud lists a piece's vertices in order, so a cloud
                    // index equals the vertex index.
                    for (int i = 0; i < listClay.Count; i++)
                    {
                        Point3d[] vertices = new Point3d[listClay[i].Vertices.Length];
                        for (int j = 0; j < listClay[i].Vertices.Length; j++)
                        {
                            vertices[j] = listClay[i].Vertices[j].Location;
                        }
                        PointCloud pc = new PointCloud(vertices);
                        pcList.Add(pc);
                    }
                    break;
                case SelectionMode2.Single:
                    // Single mode puts all vertices of the piece at SurfaceIndex into one cloud.
                    Point3d[] vertex = new Point3d[listClay[SurfaceIndex].Vertices.Length];
                    for (int j = 0; j < listClay[SurfaceIndex].Vertices.Length; j++)
                    {
                        vertex[j] = listClay[SurfaceIndex].Vertices[j].Location;
                    }
                    PointCloud pcnew = new PointCloud(vertex);
                    pcList.Add(pcnew);
                    break;
                case SelectionMode2.Multiple:
                    // One point per edge of the start vertex, at that edge's other end;
                    // dicNewOldVertices maps each cloud index back to that clay vertex index.
                    dicNewOldVertices = new Dictionary<int, int>();
                    // Example: for start vertex 5 with edge (5, 9), slot j holds vertex 9's
                    // location and j maps to 9.
                    Point3d[] vertex1 = new Point3d[listClay[SurfaceIndex].Vertices[Vertex_indexInClay].CurrentEdges];
                    for (int j = 0; j < listClay[SurfaceIndex].Vertices[Vertex_indexInClay].CurrentEdges; j++)
                    {
                        var edge = listClay[SurfaceIndex].Edges[listClay[SurfaceIndex].Vertices[Vertex_indexInClay].Edges[j]];
                        dicNewOldVertices[j] = edge.I == Vertex_indexInClay ? edge.J : edge.I;
                        vertex1[j] = listClay[SurfaceIndex].Vertices[dicNewOldVertices[j]].Location;
                    }
                    PointCloud pcnew1 = new PointCloud(vertex1);
                    pcList.Add(pcnew1);
                    break;

            }

            // This GetPoint is built once and reused by every pick, including the recursive ones.
            pickPointfromScreen = new GetPoint();
            pickPointfromScreen.SetCommandPrompt(LocalizationGlobal.Localization.Localize.sPick_a_point);
            pickPointfromScreen.MouseMove += PickPointfromScreen_MouseMove;
            pickPointfromScreen.DynamicDraw += PickPointfromScreen_DynamicDraw;
        }

        private void PickPointfromScreen_MouseMove(object sender, GetPointMouseEventArgs e)
        {
            System.Drawing.Point point = e.WindowPoint;

            Line line;
            e.Viewport.GetFrustumLine(point.X , point.Y , out line);
            // The ray starts at the line's end and runs back along it. Only hits at a positive
            // parameter from that start count.
            Ray3d ray = new Ray3d(line.To , -line.UnitTangent);
            // Resetting these on every move clears the previous hover when the cursor leaves all
            // meshes or vertices.
            this.isVertex = false;
            this.surfaceIndex = -1;
            double nearest = double.MaxValue;

            // Every mesh is tested and the nearest one hit along the ray wins.
            for (int i = 0; i < listMeshes.Count; i++)
            {
                var rayParameter = Intersection.MeshRay(listMeshes[i] , ray);

                // MeshRay returns a negative value on a miss, so only real hits closer than the
                // best so far replace it.
                if (rayParameter > 0.0 && rayParameter < nearest)
                {
                    //point was on this (surface) mesh
                    nearest = rayParameter;
                    surfaceIndex = i;
                    // The surface hit is kept even when no vertex snaps, so the rubber band
                    // follows the cursor over the mesh.
                    VertexPoint3D = ray.PointAt(rayParameter);
                }
            }

            //checking for vertex arrest on surface meshes
            if (surfaceIndex > -1)
            {
                // In Single and Multiple modes there is one mesh and one cloud, so surfaceIndex is
                // 0 here.
                int vertibdex = pcList[surfaceIndex].ClosestPoint(this.VertexPoint3D);
                Point3d closestPointInCLay = pcList[surfaceIndex][vertibdex].Location;
                if (closestPointInCLay.DistanceTo(VertexPoint3D) < distanceToSnap)
                {
                    IsVertex = true;
                    // Only Multiple mode needs the cloud index translated back to a clay vertex
                    // index.
                    InternalVertexIndex = dicNewOldVertices != null ? dicNewOldVertices[vertibdex] : vertibdex;
                    VertexPoint3D = pcList[surfaceIndex][vertibdex].Location;
                }
            }
        }
        private void PickPointfromScreen_DynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            double pixelSize;
            // The scale is in pixels per world unit, so 60 / scale / 4 is the world length of 15
            // pixels. At 2 pixels per unit, that gives 7.5 units. The threshold prevents dividing
            // by a near-zero scale.
            if (e.Viewport.GetWorldToScreenScale( Plane.WorldXY.Origin , out pixelSize ))
            {
                if (pixelSize > 1.490116119385e-8)
                {
                    this.distanceToSnap = 60 / pixelSize / 4;
                }
            }
            if (IsVertex)
            {
                e.Display.DrawPoint(VertexPoint3D , PointStyle.ControlPoint , 7 , Color.Red);
            }
            
            // Draws the rubber band from startPoint to the hovered point, segments between
            // consecutive picked points, and one segment from the last picked point back to
            // startPoint.
            if (pickedPoints.Count > 0)
            {
                e.Display.DrawLine(new Line(startPoint, VertexPoint3D), ClayooPlugIn.Session.UserSettings.ColorSelected);

                for (int i = 0; i < pickedPoints.Count-1; i++)
                {
                    e.Display.DrawLine(new Line(pickedPoints[i], pickedPoints[i + 1]), ClayooPlugIn.Session.UserSettings.ColorSelected);
                }
                e.Display.DrawLine(new Line(pickedPoints[pickedPoints.Count - 1], startPoint), ClayooPlugIn.Session.UserSettings.ColorSelected);

            }
        }
    }
}
