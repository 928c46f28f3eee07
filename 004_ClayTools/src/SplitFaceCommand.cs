/*
 * Splits the faces that border a selected edge loop on a Clay mesh by letting the user drag a new
 * parallel edge across them. RunSplit checks the first selection group, asks SplitSides for the
 * faces next to the selected edges and the two edges of each face, and builds red reference
 * curves. During the point pick, OnMouseMove turns the cursor's distance from the selected edges
 * into one new point per face edge, and OnDynamicDraw draws those points as blue lines. The last
 * computed points go to DivideConnectedFaces, and the resulting Clay replaces the source object in
 * the document.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClayKernel;
using ClayKernel.Connectivity;
using ClayKernel.Operations;
using ClayKernel.Operations.Division;
using ClayKernel.Selection;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

namespace ClayTools
{
    internal class SplitFaceCommand
    {
        /// <summary>
        /// The dictionary maps each mesh object to its selected edge indices and a bit mask over
        /// all edges; only its first entry is ever read.
        /// </summary>
        public SplitFaceCommand(Dictionary<SubdivisionMeshObject, Tuple<List<int>, BitArray>> aGroups, RhinoDoc doc)
        {
            this.selectionGroups = aGroups;
            this.doc = doc;
        }

        /// <summary>
        /// Every early failure re-enables the gumball before returning, so the gumball is not left
        /// disabled after a rejected selection or a cancel.
        /// </summary>
        public Result RunSplit()
        {
            KeyValuePair<SubdivisionMeshObject, Tuple<List<int>, BitArray>> keyValuePair = this.selectionGroups.ElementAt(0);
            this.sourceObject = keyValuePair.Key;
            Clay clay = this.sourceObject.ClayGeometry;
            keyValuePair = this.selectionGroups.ElementAt(0);
            Tuple<List<int>, BitArray> value = keyValuePair.Value;
            Clay clay2 = clay;
            keyValuePair = this.selectionGroups.ElementAt(0);
            var splitSides = new SplitSides(clay2, keyValuePair.Value);
            List<Tuple<List<int>, BitArray>> edgeGroups;
            // edgeGroups is filled but not used further; only the pass or fail result matters
            // here.
            if (!CheckEdgeLoops(clay, value, false, out edgeGroups))
            {
                GumballManager.GetInstance().SetEnabled(true);
                RhinoApp.WriteLine(Localize.sThe_selection_is_invalid);
                return Result.Failure;
            }
            // The out argument fills selectedVertices, which GetEdgePoint later reads to tell
            // which end of each face edge touches the selection.
            List<int> list = Selection.GetSelectedVertex(clay, SelectionMode.Edge, value.Item1, out this.selectedVertices);
            splitSides.ConnectedFaces();
            splitSides.ConnectedEdges();
            // edgesOfFace maps each neighbouring face to its edges; BuildFaceEdgeCurves and
            // OnMouseMove read the first two entries of each list.
            this.edgesOfFace = splitSides.GetEdgesOfFace();
            this.faceEdgeCurves = BuildFaceEdgeCurves();
            int neighborFaceCount = CollectSelectedEdges();
            // neighborFaceCount is the number of neighbouring faces found. The selection is rejected when it has
            // more than half that many edges, unless the two counts are equal.
            if (value.Item1.Count > neighborFaceCount / 2 && value.Item1.Count != neighborFaceCount)
            {
                GumballManager.GetInstance().SetEnabled(true);
                RhinoApp.WriteLine(Localize.sThe_selection_is_invalid);
                return Result.Failure;
            }
            GetPoint getPoint = new GetPoint();
            getPoint.MouseMove += this.OnMouseMove;
            getPoint.DynamicDraw += this.OnDynamicDraw;
            GetPoint getPoint2 = getPoint;
            keyValuePair = this.selectionGroups.ElementAt(0);
            // Constraining to the mesh keeps the picked point on the object's surface.
            getPoint2.Constrain(keyValuePair.Key.MeshGeometry, false);
            bool boolean = false;
            OptionToggle optionToggle = new OptionToggle(false, Localize.sfalse, Localize.strue);
            getPoint.PermitElevatorMode(0);
            getPoint.AddOptionToggle(Localize.DeleteCentralEdge, ref optionToggle);
            GetResult result2;
            // Picking the option only records the toggle and asks again; the loop ends only on a
            // point, or returns on Nothing or Cancel.
            do
            {
                result2 = getPoint.Get();
                if (result2 == GetResult.Option)
                {
                    boolean = optionToggle.CurrentValue;
                }
                if (result2 == GetResult.Nothing || result2 == GetResult.Cancel)
                {
                    GumballManager.GetInstance().SetEnabled(true);
                    return Result.Failure;
                }
            }
            while (result2 != GetResult.Point);
            // movedPoints holds whatever the last mouse move computed, so the split uses the
            // positions shown in the preview.
            splitSides.DivideConnectedFaces(this.movedPoints);
            // When the toggle is on, the originally selected edges are deleted from the split
            // result, leaving only the two new edges on either side.
            Clay clay3 = boolean ? Delete.DeleteItems(splitSides._result, value.Item1, SelectionMode.Edge) : splitSides._result;
            SubdivisionMeshObject meshObject = ClayConverter.CreateClayObject(clay3, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, this.sourceObject.GetSymmetry(), true);
            meshObject.Attributes = this.sourceObject.Attributes.Duplicate();
            this.doc.Objects.Replace(new ObjRef(this.sourceObject.Id), meshObject);
            // The selection is restored on the new object, and the gumball re-enabled, only when
            // the selected edges still exist.
            if (!boolean)
            {
                meshObject.SetSelection(value.Item1, false);
                GumballManager.GetInstance().SetEnabled(true);
            }
            this.doc.Views.Redraw();
            return Result.Success;
        }

        public void OnMouseMove(object sender, GetPointMouseEventArgs e)
        {
            this.previewCurves = new List<PolylineCurve>();
            // width is the shortest distance from the cursor to any selected edge; the extra
            // double.MaxValue keeps Min from throwing when there are no selected edges.
            double width = this.selectedEdgeLines.Select(item => item.ClosestPoint(e.Point)).Select(point => point.DistanceTo(e.Point)).Concat(new double[]
            {
                double.MaxValue
            }).Min();
            this.movedPoints = new Dictionary<int, Point3d>();
            foreach (KeyValuePair<int, List<int>> keyValuePair in this.edgesOfFace)
            {
                foreach (int key in keyValuePair.Value)
                {
                    // An edge shared by two neighbouring faces gets its point once, so both faces'
                    // preview lines meet at the same spot.
                    if (!this.movedPoints.ContainsKey(key))
                    {
                        this.movedPoints.Add(key, this.GetEdgePoint(key, width));
                    }
                }
                // Each face gets one blue preview line between the points on its first two edges.
                this.previewCurves.Add(new PolylineCurve(new Point3d[]
                {
                    this.movedPoints[keyValuePair.Value[0]],
                    this.movedPoints[keyValuePair.Value[1]]
                }));
            }
        }

        /// <summary>
        /// Blue, thick lines show where the new edges would go; thin red lines show the existing
        /// face edges they will cross.
        /// </summary>
        public void OnDynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            if (this.previewCurves.Count != 0)
            {
                using (List<PolylineCurve>.Enumerator enumerator = this.previewCurves.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        PolylineCurve curve = enumerator.Current;
                        e.Display.DrawCurve(curve, Color.Blue, 3);
                    }
                }
            }
            foreach (KeyValuePair<int, List<PolylineCurve>> keyValuePair in this.faceEdgeCurves)
            {
                foreach (PolylineCurve polylineCurve in keyValuePair.Value)
                {
                    PolylineCurve curve2 = polylineCurve;
                    e.Display.DrawCurve(curve2, Color.Red, 1);
                }
            }
        }

        /// <summary>
        /// Each connected, sorted group of selected edges gets its own bit mask the size of the
        /// full mask, and the check passes only if Connectivity.CheckEdgeLoop returns nonzero for
        /// every group.
        /// </summary>
        private static bool CheckEdgeLoops(Clay clay, Tuple<List<int>, BitArray> tuple, bool firstEndPoints, out List<Tuple<List<int>, BitArray>> result)
        {
            result = new List<Tuple<List<int>, BitArray>>();
            foreach (List<int> list in new EdgeConnectivity(clay, tuple.Item1).SortedEdgesGroups)
            {
                BitArray bitArray = new BitArray(tuple.Item2.Count);
                foreach (int index in list)
                {
                    bitArray[index] = true;
                }
                result.Add(new Tuple<List<int>, BitArray>(list, bitArray));
            }
            return result.All(group => Connectivity.CheckEdgeLoop(clay, group.Item1, group.Item2, firstEndPoints) != 0);
        }

        /// <summary>
        /// The returned count is just the number of faces in edgesOfFace; the polylines are built
        /// from the object's current selection, not from the tuple passed to RunSplit.
        /// </summary>
        private int CollectSelectedEdges()
        {
            int count = this.edgesOfFace.Count;
            Tuple<List<int>, BitArray> tuple = this.sourceObject.GetSelection();
            this.selectedEdgeLines = new HashSet<Polyline>();
            foreach (int key in tuple.Item1)
            {
                Polyline item = new Polyline();
                item.Add(this.sourceObject.ClayGeometry.Vertices[this.sourceObject.ClayGeometry.Edges[key].I].Location);
                item.Add(this.sourceObject.ClayGeometry.Vertices[this.sourceObject.ClayGeometry.Edges[key].J].Location);
                Polyline item2 = item;
                this.selectedEdgeLines.Add(item2);
            }
            return count;
        }

        /// <summary>
        /// Along with the red curves, this records the shortest of all the paired face edges in
        /// minEdgeLength.
        /// </summary>
        private Dictionary<int, List<PolylineCurve>> BuildFaceEdgeCurves()
        {
            this.faceEdgeCurves = new Dictionary<int, List<PolylineCurve>>();
            this.minEdgeLength = double.MaxValue;
            using (Dictionary<int, List<int>>.Enumerator enumerator = this.edgesOfFace.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    KeyValuePair<int, List<int>> current = enumerator.Current;
                    Point3d location = this.sourceObject.ClayGeometry.Vertices[this.sourceObject.ClayGeometry.Edges[current.Value[0]].I].Location;
                    Point3d location2 = this.sourceObject.ClayGeometry.Vertices[this.sourceObject.ClayGeometry.Edges[current.Value[0]].J].Location;
                    Point3d location3 = this.sourceObject.ClayGeometry.Vertices[this.sourceObject.ClayGeometry.Edges[current.Value[1]].I].Location;
                    Point3d location4 = this.sourceObject.ClayGeometry.Vertices[this.sourceObject.ClayGeometry.Edges[current.Value[1]].J].Location;
                    double edgeLength = location.DistanceTo(location2);
                    if (edgeLength < this.minEdgeLength)
                    {
                        this.minEdgeLength = edgeLength;
                    }
                    edgeLength = location3.DistanceTo(location4);
                    if (edgeLength < this.minEdgeLength)
                    {
                        this.minEdgeLength = edgeLength;
                    }
                    var list = new List<Point3d>();
                    var list2 = new List<Point3d>();
                    list.Add(location);
                    list.Add(location2);
                    list2.Add(location3);
                    list2.Add(location4);
                    PolylineCurve item = new PolylineCurve(list);
                    PolylineCurve item2 = new PolylineCurve(list2);
                    var list3 = new List<PolylineCurve>
                    {
                        item,
                        item2
                    };
                    this.faceEdgeCurves.Add(current.Key, list3);
                }
            }
            return this.faceEdgeCurves;
        }

        private Point3d GetEdgePoint(int edge, double width)
        {
            Edge edge2 = this.sourceObject.ClayGeometry.Edges[edge];
            // The line always starts at the endpoint that is a selected vertex, so the parameter
            // is measured from the selected edge outward.
            Line line = this.selectedVertices[edge2.I] ? new Line(this.sourceObject.ClayGeometry.Vertices[edge2.I].Location, this.sourceObject.ClayGeometry.Vertices[edge2.J].Location) : new Line(this.sourceObject.ClayGeometry.Vertices[edge2.J].Location, this.sourceObject.ClayGeometry.Vertices[edge2.I].Location);
            double edgeLength = this.sourceObject.ClayGeometry.Vertices[edge2.I].Location.DistanceTo(this.sourceObject.ClayGeometry.Vertices[edge2.J].Location);
            // For example, on an edge of length 2, a width of 0.5 gives t = 0.25, a point 0.5 from
            // the selected end; a width of 3 clamps the length to 3.01, t ≈ 0.997, keeping the
            // point just short of the far end.
            if (edgeLength < width)
            {
                edgeLength = width + WidthOffset;
            }
            return line.PointAt(width / edgeLength);
        }

        /// <summary>
        /// Added to the clamped length so the parameter stays below 1 when the cursor is farther
        /// away than the edge is long.
        /// </summary>
        private const double WidthOffset = 0.01;

        private readonly Dictionary<SubdivisionMeshObject, Tuple<List<int>, BitArray>> selectionGroups;

        private readonly RhinoDoc doc;

        private double minEdgeLength;

        /// <summary>
        /// Marks, by vertex index, the endpoints of the selected edges; filled in RunSplit.
        /// </summary>
        private BitArray selectedVertices;

        private SubdivisionMeshObject sourceObject;

        /// <summary>
        /// Straight lines of the selected edges, used only to measure the cursor distance in
        /// OnMouseMove.
        /// </summary>
        private HashSet<Polyline> selectedEdgeLines;

        private List<PolylineCurve> previewCurves;

        /// <summary>
        /// Keyed by edge index and rebuilt on every mouse move; RunSplit passes the last version to
        /// DivideConnectedFaces.
        /// </summary>
        private Dictionary<int, Point3d> movedPoints;

        private Dictionary<int, List<int>> edgesOfFace;

        /// <summary>
        /// Keyed by face, with the two edges of that face as red reference curves.
        /// </summary>
        private Dictionary<int, List<PolylineCurve>> faceEdgeCurves;
    }
}
