/*
 * Lets the user pick a division point on a clay's edge or vertex with a Rhino GetPoint, then
 * writes that point into DivisionParameters. Setup builds three things for each clay: a Rhino
 * mesh, two-point edge curves and a cloud of vertex locations. When the parameters already carry a
 * clay, only edges that share a face with the previous break are offered, and edgeIndexMap turns
 * curve positions back into edge indices. During the pick, OnMouseMove tracks the surface, edge
 * and snapped point under the cursor, and OnDynamicDraw draws that point and sets the snap radius.
 * TryPickDivision runs the pick and copies this state into the parameters' first or second break
 * slot.
 */
using ClayKernel;
using ClayKernel.Operations.Division;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;
using Rhino;
using Rhino.Collections;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using Rhino.Input.Custom;
using System;
using System.Collections.Generic;

namespace ClayTools
{
    public class DivisionEdgePicker
    {
        /// <summary>
        /// 分割参数
        /// </summary>
        public DivisionParameters Parameters;

        /// <summary>
        /// Index into the hovered clay's Vertices of the vertex last snapped to; the point cloud is
        /// built in that order. It is meaningful only while IsVertex is true, and OnMouseMove does
        /// not clear it.
        /// </summary>
        public int CandidateVertexIndex;

        /// <summary>
        /// Position in this list is the SurfaceIndex that the picker reports.
        /// </summary>
        private readonly List<Clay> clays;
        /// <summary>
        /// In all-edges mode there is one list per clay, and curve i is edge i. In candidate mode
        /// there is a single list for Parameters.Clay, whose positions are resolved through
        /// edgeIndexMap.
        /// </summary>
        private List<List<Curve>> edgeCurves;

        /// <summary>
        /// 选择分割点
        /// </summary>
        private GetPoint getPoint;

        /// <summary>
        /// 静态三维坐标位置
        /// </summary>
        private Point3d staticPoint;

        /// <summary>
        /// 曲线序号与边索引的对应
        /// </summary>
        private Dictionary<int, int> edgeIndexMap;
        /// <summary>
        /// One entry per clay in clay order, null where the clay yields no Rhino mesh; ray hits use
        /// these in shaded modes, and the closest-point searches use the list's count as their loop
        /// bound.
        /// </summary>
        private List<Mesh> meshes;
        /// <summary>
        /// 捕捉距离
        /// </summary>
        private double snapDistance;
        /// <summary>
        /// One cloud per clay, holding vertex locations in Vertices order, so an index from
        /// ClosestPoint is a vertex index.
        /// </summary>
        private List<PointCloud> pointClouds;
        /// <summary>
        /// Set only when the latest mouse move snapped to a vertex; reset to false at the start of
        /// every move.
        /// </summary>
        private bool isVertex;
        private int edgeIndex;
        private int surfaceIndex;
        private Point3d vertexPoint3d;

        /// <summary>
        /// Works on several clays, with Parameters set from new DivisionParameters().Default;
        /// Initialize then picks its edge mode from that value's Clay.
        /// </summary>
        internal DivisionEdgePicker(List<Clay> clays, DivisionParameters parameters, QualityLevel quality)
        {
            this.clays = clays;
            this.Parameters = new DivisionParameters().Default;
            this.Initialize();
        }

        /// <summary>
        /// Wraps the single clay in a list, so a hit always reports SurfaceIndex 0. The given
        /// parameters decide whether Initialize offers all edges or only those next to the previous
        /// break.
        /// </summary>
        internal DivisionEdgePicker(Clay clay, DivisionParameters parameters, QualityLevel quality)
        {
            this.clays = new List<Clay>();
            this.clays.Add(clay);
            this.Parameters = parameters;
            this.Initialize();
        }
        public bool IsVertex
        {
            get { return this.isVertex; }
            set { this.isVertex = value; }
        }

        public int EdgeIndex
        {
            get { return this.edgeIndex; }
            set { this.edgeIndex = value; }
        }

        public int SurfaceIndex
        {
            get { return this.surfaceIndex; }
            set { this.surfaceIndex = value; }
        }

        public Point3d VertexPoint3d
        {
            get { return this.vertexPoint3d; }
            set { this.vertexPoint3d = value; }
        }

        public List<List<Curve>> EdgeCurves
        {
            get { return this.edgeCurves; }
            set { this.edgeCurves = value; }
        }
        public bool TryPickDivision(ref DivisionParameters parameters)
        {
            // Clay interaction is switched off for the duration of the blocking Get and switched
            // back on once it returns.
            ClayooPlugIn.Session.Options.IsClayEnabled = false;
            GetResult result = this.getPoint.Get();

            ClayooPlugIn.Session.Options.IsClayEnabled = true;
            if (result == GetResult.Point)
            {
                // If the point was accepted while nothing was under the cursor, OnMouseMove has
                // left SurfaceIndex at -1, and the parameters stay untouched.
                if (this.SurfaceIndex == -1) return false;
                // Slot 2 is shifted into slot 1 first. On a follow-up pick the previous second
                // break becomes the first and the new pick fills slot 2; on the first pick slot 1
                // is overwritten anyway.
                parameters.IsVertex1 = parameters.IsVertex2;
                parameters.VertexIndex1 = parameters.VertexIndex2;
                parameters.EdgeIndex1 = parameters.EdgeIndex2;
                parameters.PBreak1 = parameters.PBreak2;

                // A null Clay means this is the first break: the hovered clay is fixed as the
                // division target and the pick fills slot 1.
                if (parameters.Clay == null)
                {
                    parameters.Clay = this.clays[this.SurfaceIndex];

                    // PBreak is the snapped vertex location or the point found on the edge,
                    // possibly moved to an edge midpoint by OnMouseMove.
                    if (this.IsVertex == true)
                    {
                        parameters.IsVertex1 = true;
                        parameters.VertexIndex1 = this.CandidateVertexIndex;
                        parameters.PBreak1 = this.VertexPoint3d;
                    }
                    else
                    {
                        parameters.IsVertex1 = false;
                        parameters.PBreak1 = this.VertexPoint3d;
                        parameters.EdgeIndex1 = this.EdgeIndex;
                    }
                }
                else
                {
                    if (this.IsVertex == true)
                    {
                        parameters.IsVertex2 = true;
                        parameters.VertexIndex2 = this.CandidateVertexIndex;
                        parameters.PBreak2 = this.VertexPoint3d;
                    }
                    else
                    {
                        // EdgeIndex is already a real edge index of the clay, because OnMouseMove
                        // resolves curve positions through edgeIndexMap when there is one.
                        parameters.IsVertex2 = false;
                        parameters.PBreak2 = this.VertexPoint3d;
                        parameters.EdgeIndex2 = this.EdgeIndex;
                    }
                }
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Two display modes are recognised by their English name, read from the string resolver,
        /// and map to Wireframe and Rendered. Any other mode is classified by its flags: shading
        /// gives Shaded or ShadedXray, no shading and no curves gives Hidden, and otherwise Curves.
        /// For example, shading off with curves shown yields Curves, the only style that sends
        /// OnMouseMove to the ray-to-edge search.
        /// </summary>
        private static DisplayStyle GetDisplayStyle(DisplayPipelineAttributes attributes)
        {
            if (attributes.EnglishName == StringResolver.ReadString(7408))
            {
                return DisplayStyle.Wireframe;
            }
            if (attributes.EnglishName == StringResolver.ReadString(13932))
            {
                return DisplayStyle.Rendered;
            }
            if (attributes.ShadingEnabled)
            {
                if (!attributes.XrayAllObjects)
                {
                    return DisplayStyle.Shaded;
                }
                return DisplayStyle.ShadedXray;
            }
            else if (!attributes.ShowCurves)
            {
                return DisplayStyle.Hidden;
            }
            return DisplayStyle.Curves;
        }
        /// <summary>
        /// Reads the mode of the active document's active viewport, not of the viewport passed with
        /// the mouse event.
        /// </summary>
        private static DisplayStyle GetActiveDisplayStyle()
        {
            return GetDisplayStyle(
                RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.DisplayMode.DisplayAttributes);
        }
        /// <summary>
        /// 初始化操作类
        /// </summary>
        private void Initialize()
        {
            // Clays whose Rhino mesh is null get a null mesh entry, so meshes stays in clay
            // order.
            this.meshes = new List<Mesh>();
            for (int i = 0; i < this.clays.Count; i++)
            {
                int[] o;
                Mesh m = this.clays[i].GetRhinoMesh(out o);
                if (m != null)
                {
                    this.meshes.Add(m);
                }
                else
                {
                    this.meshes.Add(null);
                }
            }
            // All-edges mode: edgeIndexMap stays null, which tells OnMouseMove that a curve
            // position is itself the edge index.
            if (this.Parameters.Clay == null)
            {
                this.edgeCurves = new List<List<Curve>>();
                for (int i = 0; i < this.clays.Count; i++)
                {
                    List<Curve> curves = new List<Curve>();
                    // GetAllEdgeCurves yields curves in Edges order, so curve i of list i is edge
                    // i of clay i.
                    foreach (var gCurve in this.GetAllEdgeCurves(this.clays[i]))
                    {
                        curves.Add(gCurve.ToNurbsCurve());
                    }
                    this.edgeCurves.Add(curves);
                }
            }
            else
            {
                this.edgeCurves = new List<List<Curve>>();
                List<Curve> curves = new List<Curve>();

                this.edgeIndexMap = new Dictionary<int, int>();
                // Previous break on an edge: the candidates are every edge of the faces beside
                // that edge, minus the edge itself. Example: two quads sharing the edge give 4 + 4
                // edges, 7 distinct in the set, then 6 after the removal.
                if (!this.Parameters.IsVertex2)
                {
                    List<int> breakFaces = new List<int>();
                    // FacesAdj bounds the used entries of Faces; the same pattern with
                    // CurrentEdges bounds Edges on faces and vertices below.
                    for (int j = 0; j < this.Parameters.Clay.Edges[this.Parameters.EdgeIndex2].FacesAdj; j++)
                    {
                        breakFaces.Add(this.Parameters.Clay.Edges[this.Parameters.EdgeIndex2].Faces[j]);
                    }
                    HashSet<int> candidateEdges = new HashSet<int>();
                    foreach (int current in breakFaces)
                    {
                        for (int k = 0; k < this.Parameters.Clay.Faces[current].CurrentEdges; k++)
                        {
                            candidateEdges.Add(this.Parameters.Clay.Faces[current].Edges[k]);
                        }
                    }
                    candidateEdges.Remove(this.Parameters.EdgeIndex2);
                    List<PolylineCurve> candidateCurves = this.GetSelectedEdgeCurves(this.Parameters.Clay, candidateEdges);
                    int position = 0;
                    // The curves and the map both come from enumerating the same unchanged set, so
                    // they share one order and position matches candidateCurves[position].
                    foreach (var current2 in candidateEdges)
                    {
                        this.edgeIndexMap.Add(position, current2);
                        curves.Add(candidateCurves[position].ToNurbsCurve());
                        position++;
                    }
                    this.edgeCurves.Add(curves);
                }
                else
                {
                    // Previous break on a vertex: the candidates are the edges of every face
                    // touching an edge at that vertex, minus the edges that meet at the vertex.
                    // Example: an inner vertex of a quad grid has 4 edges and 4 faces; those faces
                    // give 12 distinct edges, and 8 outer ones remain.
                    List<int> vertexEdges = new List<int>();

                    for (int l = 0; l < this.Parameters.Clay.Vertices[this.Parameters.VertexIndex2].CurrentEdges; l++)
                    {
                        vertexEdges.Add(this.Parameters.Clay.Vertices[this.Parameters.VertexIndex2].Edges[l]);
                    }
                    List<int> vertexFaces = new List<int>();
                    foreach (int current3 in vertexEdges)
                    {
                        for (int m = 0; m < this.Parameters.Clay.Edges[current3].FacesAdj; m++)
                        {
                            // A face is listed once per vertex edge it touches; repeats are
                            // harmless because the HashSet below keeps each edge once.
                            vertexFaces.Add(this.Parameters.Clay.Edges[current3].Faces[m]);
                        }
                    }

                    HashSet<int> candidateEdges = new HashSet<int>();
                    foreach (int current4 in vertexFaces)
                    {
                        for (int n = 0; n < this.Parameters.Clay.Faces[current4].CurrentEdges; n++)
                        {
                            candidateEdges.Add(this.Parameters.Clay.Faces[current4].Edges[n]);
                        }
                    }

                    for (int l = 0; l < vertexEdges.Count; l++)
                    {
                        candidateEdges.Remove(vertexEdges[l]);
                    }

                    List<PolylineCurve> candidateCurves = this.GetSelectedEdgeCurves(this.Parameters.Clay, candidateEdges);

                    int position = 0;
                    foreach (var current5 in candidateEdges)
                    {
                        this.edgeIndexMap.Add(position, current5);
                        curves.Add(candidateCurves[position].ToNurbsCurve());
                        position++;
                    }
                    this.edgeCurves.Add(curves);
                }
            }
            // Construction-plane, ortho and object snaps are all off, so the only snapping is what
            // OnMouseMove does itself.
            this.getPoint = new GetPoint();
            this.getPoint.SetCommandPrompt(Localization.Localize.sPick_a_point_to_divide);
            this.getPoint.ConstrainToConstructionPlane(false);
            this.getPoint.PermitOrthoSnap(false);
            this.getPoint.PermitObjectSnap(false);
            this.pointClouds = new List<PointCloud>();
            for (int i = 0; i < this.clays.Count; i++)
            {
                Point3d[] vertices = new Point3d[this.clays[i].Vertices.Length];
                for (int j = 0; j < this.clays[i].Vertices.Length; j++)
                {
                    vertices[j] = this.clays[i].Vertices[j].Location;
                }
                PointCloud cloud = new PointCloud(vertices);
                this.pointClouds.Add(cloud);
            }
            // The handlers are attached last, after every list they read has been built.
            this.getPoint.MouseMove += new EventHandler<GetPointMouseEventArgs>(
                OnMouseMove);
            this.getPoint.DynamicDraw += new EventHandler<GetPointDrawEventArgs>(
                OnDynamicDraw);
        }
        private List<PolylineCurve> GetAllEdgeCurves(ClayBase clay)
        {
            List<PolylineCurve> list = new List<PolylineCurve>();
            foreach (Edge current in clay.Edges)
            {
                Polyline line = new Polyline();
                line.Add(clay.Vertices[current.I].Location);
                line.Add(clay.Vertices[current.J].Location);
                list.Add(new PolylineCurve(line));
            }
            return list;
        }
        /// <summary>
        /// Curves follow the set's enumeration order; Initialize enumerates the same set right
        /// afterwards to build edgeIndexMap, which keeps the two aligned.
        /// </summary>
        private List<PolylineCurve> GetSelectedEdgeCurves(ClayBase clay, HashSet<int> edgeIndices)
        {
            List<PolylineCurve> list = new List<PolylineCurve>();
            foreach (int current in edgeIndices)
            {
                Polyline line = new Polyline();
                line.Add(clay.Vertices[clay.Edges[current].I].Location);
                line.Add(clay.Vertices[clay.Edges[current].J].Location);
                list.Add(new PolylineCurve(line));
            }
            return list;
        }
        /// <summary>
        /// Rebuilds the hover state on every move: it resets it, finds an edge by the method suited
        /// to the display style, falls back if none was found, then applies vertex and midpoint
        /// snaps. OnDynamicDraw and TryPickDivision read the result.
        /// </summary>
        private void OnMouseMove(object sender, GetPointMouseEventArgs e)
        {
            this.SurfaceIndex = -1;
            this.EdgeIndex = -1;

            System.Drawing.Point windowPoint = e.WindowPoint;

            Line line;
            // The frustum line runs through the cursor pixel from the near to the far clipping
            // plane.
            e.Viewport.GetFrustumLine(
                windowPoint.X, windowPoint.Y, out line);
            Point3d cameraLocation = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation;
            double nearestDistance = double.MaxValue;

            this.IsVertex = false;
            // Without shading there is no surface to hit, so the edge nearest in space to the view
            // ray is taken across every clay's curve list; point3d2 is the point on that edge.
            if (GetActiveDisplayStyle() == DisplayStyle.Curves)
            {
                for (int j = 0; j < this.meshes.Count; j++)
                {
                    Point3d point3d;
                    Point3d point3d2;

                    int curveIndex;

                    // curveIndex is a position in edgeCurves[j]; it is mapped through edgeIndexMap
                    // when candidate mode built one.
                    if (line.ToNurbsCurve().ClosestPoints(this.edgeCurves[j], out point3d, out point3d2, out curveIndex))
                    {
                        double distance = point3d.DistanceTo(point3d2);

                        if (distance < nearestDistance)
                        {
                            nearestDistance = distance;
                            this.SurfaceIndex = j;
                            this.EdgeIndex = ((this.edgeIndexMap == null) ? curveIndex :
                                this.edgeIndexMap[curveIndex]);
                            this.VertexPoint3d = point3d2;
                        }
                    }
                }
                // Writes SurfaceIndex, whether edgeIndexMap is null, and EdgeIndex to the command
                // line on each move, using a format string from the resolver.
                RhinoApp.WriteLine(string.Format(
                    StringResolver.ReadString(13947)
                    , Localization.Localize.sWireFrame_SurfaceIndex_, 
                    this.SurfaceIndex, 
                    this.edgeIndexMap == null
                    , Localization.Localize.sEdgeIndex_, this.EdgeIndex));
            }
            else
            {
                // Shaded modes: the ray is intersected with each non-null mesh and the hit nearest
                // the camera, the visible one, is kept. The edge of that mesh nearest to the hit
                // point is then chosen.
                Point3d hitPoint = Point3d.Unset;
                double nearestCameraDistance = double.MaxValue;
                int hitMeshIndex = -1;
                for (int k = 0; k < this.meshes.Count; k++)
                {
                    int[] numArray;
                    if (this.meshes[k] == null) continue;
                    Point3d[] pt = Intersection.MeshLine(this.meshes[k], line, out numArray);
                    foreach (Point3d point3d3 in pt)
                    {
                        double cameraDistance = point3d3.DistanceTo(cameraLocation);
                        if (cameraDistance < nearestCameraDistance)
                        {
                            nearestCameraDistance = cameraDistance;
                            hitPoint = point3d3;
                            hitMeshIndex = k;
                        }
                    }
                }
                if (hitPoint != Point3d.Unset)
                {
                    nearestDistance = double.MaxValue;
                    // hitMeshIndex indexes edgeCurves as well, which assumes one curve list per
                    // mesh in the same order.
                    List<Curve> curves = this.edgeCurves[hitMeshIndex];

                    for (int j = 0; j < curves.Count; j++)
                    {
                        Curve curve = curves[j];
                        double curveParameter;
                        if (curve.ClosestPoint(hitPoint, out curveParameter))
                        {
                            Point3d point3d4 = curve.PointAt(curveParameter);
                            double distance = point3d4.DistanceTo(hitPoint);
                            if (distance < nearestDistance)
                            {
                                nearestDistance = distance;
                                this.SurfaceIndex = hitMeshIndex;
                                this.EdgeIndex = ((this.edgeIndexMap == null) ? j :
                                    this.edgeIndexMap[j]);
                                this.VertexPoint3d = point3d4;
                            }
                        }
                    }
                }
            }

            // If neither search set an edge, for example because the ray missed every mesh, the
            // ray-to-curve search is repeated, so hovering beside a shape still picks its nearest
            // edge.
            if (this.EdgeIndex < 0)
            {
                double nn2 = double.MaxValue;
                for (int k = 0; k < this.meshes.Count; k++)
                {
                    Point3d point3d;
                    Point3d point3d2;
                    int nn1;
                    if (line.ToNurbsCurve().ClosestPoints(this.edgeCurves[k], out point3d, out point3d2, out nn1))
                    {
                        double distance = point3d2.DistanceTo(point3d);

                        if (distance < nn2)
                        {
                            nn2 = distance;
                            this.SurfaceIndex = k;
                            this.EdgeIndex = ((this.edgeIndexMap == null) ? nn1 :
                                this.edgeIndexMap[nn1]);
                            this.VertexPoint3d = point3d2;
                        }
                    }
                }
            }

            if (this.SurfaceIndex > -1)
            {
                // Vertex snapping follows Rhino's Point or Vertex osnap setting. snapDistance
                // stays 0 until the first OnDynamicDraw, and since no distance is below 0, nothing
                // snaps before then.
                if (Rhino.ApplicationSettings.ModelAidSettings.OsnapModes.HasFlag(
                        Rhino.ApplicationSettings.OsnapModes.Point)
                    || Rhino.ApplicationSettings.ModelAidSettings.OsnapModes.HasFlag(
                        Rhino.ApplicationSettings.OsnapModes.Vertex))
                {
                    int nearestVertex = this.pointClouds[this.SurfaceIndex].ClosestPoint(this.VertexPoint3d);
                    Point3d location = this.pointClouds[this.SurfaceIndex][nearestVertex].Location;
                    // Example: with snapDistance 5, a vertex 3 units from the edge point replaces
                    // it, and IsVertex is set.
                    if (location.DistanceTo(this.VertexPoint3d) < this.snapDistance)
                    {
                        this.IsVertex = true;
                        this.CandidateVertexIndex = nearestVertex;
                        this.VertexPoint3d = this.pointClouds[this.SurfaceIndex][nearestVertex].Location;
                    }
                }
                // Midpoint snapping runs after vertex snapping and measures from the possibly
                // already snapped VertexPoint3d.
                if (this.SurfaceIndex > -1 && this.EdgeIndex > -1)
                {
                    if (Rhino.ApplicationSettings.ModelAidSettings.OsnapModes.HasFlag(
                        Rhino.ApplicationSettings.OsnapModes.Midpoint))
                    {
                        Point3d midpoint = Point3d.Unset;
                        // All-edges mode takes the hovered edge's midpoint. Candidate mode takes
                        // the midpoint nearest to the current point among every curve in
                        // edgeCurves[0], which need not be the hovered edge.
                        if (this.edgeIndexMap == null)
                        {
                            Curve curve = this.edgeCurves[this.SurfaceIndex][this.EdgeIndex];
                            midpoint = (curve.PointAtEnd + curve.PointAtStart) / 2.0;
                        }
                        else
                        {
                            double nearestMidpointDistance = double.MaxValue;
                            foreach (Curve current in this.edgeCurves[0])
                            {
                                Point3d pt = (current.PointAtStart + current.PointAtEnd) / 2.0;
                                double midpointDistance = pt.DistanceTo(this.VertexPoint3d);
                                if (midpointDistance < nearestMidpointDistance)
                                {
                                    nearestMidpointDistance = midpointDistance;
                                    midpoint = pt;
                                }
                            }
                        }
                        if (midpoint != Point3d.Unset)
                        {
                            Point3d left = this.VertexPoint3d;
                            // Example: edge ends at (0,0,0) and (10,0,0) give midpoint (5,0,0); a
                            // point at (4,0,0) moves there when snapDistance exceeds 1.
                            if (left.DistanceTo(midpoint) < this.snapDistance)
                            {
                                this.VertexPoint3d = midpoint;
                            }
                        }
                    }
                }
            }
        }
        private void OnDynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            double pixelsPerUnit;
            // The scale is measured at the world origin, and the lower bound keeps a near-zero
            // scale from producing a huge radius.
            if (e.Viewport.GetWorldToScreenScale(Plane.WorldXY.Origin, out pixelsPerUnit) && pixelsPerUnit > 1.49011611938477E-08)
            {
                // Gives 15 pixels in world units: at 3 pixels per unit, 60 / 3 / 4 = 5 units.
                this.snapDistance = 60.0 / pixelsPerUnit / 4.0;
            }
            // A snapped vertex is drawn larger, size 8, than a plain edge point, size 5.
            if (this.IsVertex)
            {
                e.Display.DrawPoint(this.VertexPoint3d, PointStyle.ControlPoint, 8, System.Drawing.Color.Red);
            }
            else
            {
                e.Display.DrawPoint(this.VertexPoint3d, PointStyle.ControlPoint, 5, System.Drawing.Color.Red);
            }
            // Once a first break exists, a yellow line runs from the stored PBreak2 to the hovered
            // point, previewing the cut.
            if (this.Parameters.Clay != null)
            {
                this.staticPoint = new Point3d(this.Parameters.PBreak2);
                e.Display.DrawLine(new Line(this.staticPoint, this.VertexPoint3d), System.Drawing.Color.Yellow);
            }
        }
        /// <summary>
        /// OnMouseMove acts only on Curves; the other values still separate modes that would
        /// otherwise fall into the same branch.
        /// </summary>
        private enum DisplayStyle
        {
            Hidden,
            Wireframe,
            Shaded,
            Rendered,
            ShadedXray,
            Curves
        }
    }
}
