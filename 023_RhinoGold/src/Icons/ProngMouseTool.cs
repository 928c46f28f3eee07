/*
 * Lets the user pick, drag, resize and delete prongs in a Rhino viewport. It keeps three lists
 * with shared indices (prongs, their meshes, their bounding boxes) and a selection list of indices
 * into them. Mouse overrides cast a view ray to find the prong under the cursor, change the
 * selection, run a rubber-band window selection, or slide the hovered prong over the target mesh
 * and turn it to match the face normal. A keyboard hook handles Delete and the numpad plus and
 * minus keys. Display pipeline handlers draw the prongs and the window and grow the view bounds to
 * include them. Each constructor ends up in Initialize, which subscribes those handlers; Dispose
 * removes them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.UI;
using RhinoGold.Comandos.Gems.PaveAutomatic;
using RhinoGold.Comandos.Jewellery.ProngEditor;
using EvroTra.Geometry.Prongs;
using EvroTra.Tools;
using Point3d = Rhino.Geometry.Point3d;
using ProngParametersArgs = RhinoGold.Comandos.Jewellery.ProngEditor.ProngParametersArgs;

namespace Icons
{
    class ProngMouseTool : MouseCallback, IDisposable
    {
        /// <summary>
        /// Element i of prongs, prongMeshes and prongBoxes describes the same prong, so any removal
        /// or replacement must touch all three at the same index.
        /// </summary>
        private List<Prong> prongs;
        private List<Mesh> prongMeshes;
        private List<BoundingBox> prongBoxes;
        /// <summary>
        /// Indices into the three lists. Every path that adds to it avoids duplicates, and
        /// RaiseParametersChanged reports the prong at its last entry.
        /// </summary>
        private List<int> selectedIndices;
        private HookRhino hook;
        /// <summary>
        /// Surface that dragged prongs slide on; its face normals orient them. It stays null in the
        /// constructor that takes only a list, which turns off dragging and RebuildProngs.
        /// </summary>
        private Mesh targetMesh;
        /// <summary>
        /// True only while RebuildProngs runs; during that time the mouse handlers pass events
        /// straight to the base class.
        /// </summary>
        private bool isBusy;
        private PaveColors colors;
        /// <summary>
        /// Set to -1 by OnMouseMove when no prong is under the cursor, and recomputed only while
        /// the button is up, so it stays fixed for the whole of a drag.
        /// </summary>
        private int hoverIndex;
        private bool mouseDown;
        /// <summary>
        /// The client points draw the rubber-band polyline, while the screen points build the
        /// rectangle that SelectInWindow hit-tests.
        /// </summary>
        private System.Drawing.Point currentScreenPoint;
        private System.Drawing.Point currentClientPoint;
        /// <summary>
        /// Hit of the cursor ray on targetMesh chosen by OnMouseMove, or Point3d.Unset when the ray
        /// misses.
        /// </summary>
        private Point3d surfacePoint;
        private System.Drawing.Point startClientPoint;
        private System.Drawing.Point startScreenPoint;
        private bool isWindowSelecting;
        /// <summary>
        /// Latest draw arguments; IsInsideRectangle projects through their viewport, and they stay
        /// null until a draw happens while HasToDrawProngs is true.
        /// </summary>
        private DrawEventArgs lastDrawArgs;
        /// <summary>
        /// RebuildWithDefaults passes skipPlacement and skipFaceNormals as the mirrorY and mirrorX
        /// arguments of RebuildProngs.
        /// </summary>
        private bool skipPlacement;
        private bool skipFaceNormals;
        private bool hasToDrawProngs;
        /// <summary>
        /// Built in OnCalculateBoundingBox and drawn in OnPostDrawObjects while a window selection
        /// is in progress.
        /// </summary>
        private Polyline selectionPolyline;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProngMouseTool(List<Prong> prongList, Mesh mesh, bool drawProngs = true)
        {
            // Works on a copy, so the face normals computed in Initialize are stored on the copy
            // and not on the caller's mesh.
            targetMesh = mesh.DuplicateMesh();
            // A null list becomes an empty one, so the loops in Initialize and the handlers never
            // see null.
            prongs = prongList ?? new List<Prong>();
            HasToDrawProngs = drawProngs;

            Initialize();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProngMouseTool(List<Prong> prongList, Surface surface, bool drawProngs = true) : this(prongList, surface.ToBrep(), drawProngs) { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProngMouseTool(List<Prong> prongList, Brep brep, bool drawProngs = true)
        {
            // Coarse meshes are enough for ray hits and normals. When there are several pieces,
            // they are appended into one mesh so that a single MeshLine call covers the whole
            // Brep.
            Mesh[] meshes = Mesh.CreateFromBrep(brep, MeshingParameters.Coarse);
            Mesh joinedMesh = new Mesh();

            if (meshes.Length > 1)
            {
                foreach (var part in meshes)
                    joinedMesh.Append(part);
            }
            else
                joinedMesh = meshes[0];

            prongs = prongList ?? new List<Prong>();
            targetMesh = joinedMesh;
            Initialize();

            HasToDrawProngs = drawProngs;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProngMouseTool(List<Prong> prongList, bool drawProngs = true)
        {

            prongs = prongList ?? new List<Prong>();
            HasToDrawProngs = drawProngs;

            Initialize();

        }

        /// <summary>
        /// Static, so a handler hears changes from every instance. It carries the result of
        /// Duplicate() on the parameters of the prong selected last.
        /// </summary>
        public static event EventHandler<ProngParametersArgs> ParametersChanged;

        public bool HasToDrawProngs
        {
            get => hasToDrawProngs;
            set => hasToDrawProngs = value;
        }

        public bool SkipPlacement
        {
            set
            {
                skipPlacement = value;
            }
        }

        public bool SkipFaceNormals
        {
            set
            {
                skipFaceNormals = value;
            }
        }

        public bool IsBusy
        {
            get
            {
                return isBusy;
            }
        }

        /// <summary>
        /// Keeps the passed mesh itself rather than a copy, then computes face normals on it for
        /// the drag code.
        /// </summary>
        public void SetTargetMesh(Mesh mesh)
        {
            targetMesh = mesh;
            targetMesh.FaceNormals.ComputeFaceNormals();

        }

        /// <summary>
        /// Each selected prong gets its own Duplicate() of the parameters but keeps its PlaneProng,
        /// so its place and direction stay the same. Its mesh and box are then refreshed at the
        /// same index. No redraw is requested here.
        /// </summary>
        public void ApplyParametersToSelected(ProngParameters parameters)
        {
            if (selectedIndices.Count == 0)
                return;

            foreach (int index in selectedIndices)
            {

                var plane = prongs[index].Parameters.PlaneProng;
                var newParameters = parameters.Duplicate();
                newParameters.PlaneProng = plane;
                prongs[index].Parameters = newParameters;

                prongs[index].ComputeProng();
                prongs[index].ComputeMesh();

                prongMeshes[index] = prongs[index].ProngMesh;
                prongBoxes[index] = prongs[index].ProngMesh.GetBoundingBox(false);


            }

        }

        /// <summary>
        /// The lists are passed by ref so the placement tool can refill or replace them. The busy
        /// and target-mesh guards make it a no-op when re-entered or when there is no surface.
        /// </summary>
        public void RebuildProngs(ProngParameters parameters, bool mirrorY = false, bool mirrorX = false)
        {
            if (isBusy)
                return;

            if (targetMesh == null)
                return;

            isBusy = true;

            ProngPlacementTool placementTool = new ProngPlacementTool(ref prongs,
                ref prongMeshes,
                ref prongBoxes,
                parameters,
                targetMesh,
                colors.Gem);

            // SetActive(false) stops mouse and key handling but also clears the draw flag, so the
            // flag is set again right after to keep prongs visible while placing.
            SetActive(false);
            HasToDrawProngs = true;

            placementTool.SetMirrorX(mirrorX);
            placementTool.SetMirrorY(mirrorY);
            placementTool.PlaceProngs();

            placementTool.Dispose();

            SetActive(true);

            isBusy = false;

        }

        /// <summary>
        /// Enabled comes from MouseCallback. The keyboard hook and the draw flag are switched
        /// together with it, so the mouse, keys and drawing turn on and off as one.
        /// </summary>
        public void SetActive(bool active)
        {
            Enabled = active;

            if (Enabled)
            {
                hook.Enable(true);
                HasToDrawProngs = true;
            }
            else
            {
                hook.Enable(false);
                HasToDrawProngs = false;
            }
        }

        /// <summary>
        /// Reuses a duplicate of the first prong's parameters when any prong exists, and otherwise
        /// falls back to ProngParameters.DefaultParameters.
        /// </summary>
        public void RebuildWithDefaults()
        {
            if (isBusy)
                return;

            if (prongs == null)
                return;

            var parameters = ProngParameters.DefaultParameters;

            if (prongs.Count != 0)
                parameters = prongs[0].Parameters.Duplicate();

            RebuildProngs(parameters, skipPlacement, skipFaceNormals);
        }

        /// <summary>
        /// SetActive(false) still uses the hook, so it runs before the hook is disposed. Both
        /// bounding-box events were wired to the same handler, so each is detached.
        /// </summary>
        public void Dispose()
        {
            SetActive(false);
            hook?.Dispose();

            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
        }

        public IEnumerable<Prong> GetProngs()
        {
            return prongs;
        }

        /// <summary>
        /// Ignored while the tool is disabled. Indices out of range, or prongs without parameters
        /// or a mesh, are skipped one at a time.
        /// </summary>
        public void ResizeSelectedProngs(double totalHeight,
            double pavilionHeight,
            double diameter,
            bool changeRadius)
        {
            if (Enabled == false)
                return;

            if (prongs == null ||
                prongs.Count == 0 ||
                selectedIndices == null ||
                selectedIndices.Count == 0)
            {
                return;
            }

            foreach (int index in selectedIndices)
            {
                if (prongs.Count <= index ||
                prongMeshes.Count <= index ||
                prongBoxes.Count <= index ||
                index < 0)
                {
                    continue;
                }

                if (prongs[index].Parameters == null ||
                    prongs[index].ProngMesh == null
                )
                {
                    continue;
                }

                // For example, diameter 0.8 sets all three radii to 0.4.
                if (changeRadius == true)
                {
                    double radius = diameter / 2.0;

                    prongs[index].Parameters.RadiusTop =
                    prongs[index].Parameters.RadiusMid =
                    prongs[index].Parameters.RadiusBottom = radius;
                }

                prongs[index].Parameters.PavillionHeight = pavilionHeight;
                // For example, totalHeight 1.2 and pavilionHeight 0.5 give a TableHeight of 0.7.
                prongs[index].Parameters.TableHeight = totalHeight - pavilionHeight;


                prongs[index].ComputeProng();
                prongs[index].ComputeMesh();

                prongMeshes[index] = prongs[index].ProngMesh;
                prongBoxes[index] = prongs[index].ProngMesh.GetBoundingBox(false);


            }

        }

        protected virtual void RaiseParametersChanged()
        {
            if (prongs == null || selectedIndices.Count == 0)
                return;

            var parameters = prongs[selectedIndices.Last()].Parameters.Duplicate();

            if (parameters == null)
                return;

            ParametersChanged?.Invoke(this, new ProngParametersArgs(parameters));
        }

        /// <summary>
        /// Busy state and non-left buttons fall through to Rhino. A left click on a prong edits the
        /// selection; a left click on empty space starts a window selection.
        /// </summary>
        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (isBusy)
                base.OnMouseDown(e);

            else if (e.Button != MouseButtons.Left)
                base.OnMouseDown(e);
            else
            {
                if (hoverIndex != -1)
                {
                    e.View.ActiveViewport.GetFrustumLine(e.ViewportPoint.X, e.ViewportPoint.Y, out var frustumLine);

                    if (targetMesh != null)
                    {
                        Intersection.MeshLine(targetMesh, frustumLine, out var faceIds);

                        var prongCenter = prongMeshes[hoverIndex].GetBoundingBox(true).Center;
                        targetMesh.ClosestPoint(prongCenter);
                    }

                    // ModifierKeys is compared exactly, so a combination such as Shift+Control
                    // matches none of these branches and leaves the selection as it was.
                    if (Control.ModifierKeys == Keys.Shift && !selectedIndices.Contains(hoverIndex))
                    {
                        selectedIndices.Add(hoverIndex);
                    }
                    else if (Control.ModifierKeys == Keys.Control)
                    {
                        selectedIndices.Remove(hoverIndex);
                    }
                    else if (Control.ModifierKeys == Keys.None)
                    {
                        selectedIndices.Clear();
                        selectedIndices.Add(hoverIndex);
                    }

                    RaiseParametersChanged();
                }
                else
                {
                    // Without modifiers a click on empty space first clears the selection, so the
                    // window then replaces it. With a modifier, the window adds to it.
                    if (Control.ModifierKeys == Keys.None)
                        selectedIndices.Clear();

                    startClientPoint = e.ViewportPoint;
                    currentClientPoint = e.ViewportPoint;


                    startScreenPoint = e.View.ActiveViewport.ClientToScreen(e.ViewportPoint);
                    currentScreenPoint = e.View.ActiveViewport.ClientToScreen(e.ViewportPoint);

                    isWindowSelecting = true;
                }
                mouseDown = true;
                base.OnMouseDown(e);

                // Cancel keeps Rhino from also handling the left click once the tool has used it.
                e.Cancel = true;
            }
        }

        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {

            mouseDown = false;

            // Ending the drag finishes the rubber band. Selection happens on release, against the
            // last screen point recorded by OnMouseMove.
            if (isWindowSelecting)
            {
                isWindowSelecting = false;

                SelectInWindow();
            }

            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            if (isBusy)
                base.OnMouseMove(e);
            else
            {
                // The frustum line through the cursor is used both to hit the target mesh and to
                // find the hovered prong.
                e.View.ActiveViewport.GetFrustumLine(e.ViewportPoint.X, e.ViewportPoint.Y, out var frustumLine);
                currentClientPoint = e.ViewportPoint;
                currentScreenPoint = e.View.ActiveViewport.ClientToScreen(e.ViewportPoint);

                int faceIndex = -1;

                if (targetMesh != null)
                {
                    var hits = Intersection.MeshLine(targetMesh, frustumLine, out int[] faceIds);


                    if (hits.Length == 0)
                        surfacePoint = Point3d.Unset;
                    else
                    {
                        // Keeps the hit with the greatest distance from frustumLine.From, along
                        // with its face index, for use when dragging.
                        double bestDistance = double.MinValue;

                        for (int i = 0; i < hits.Length; i++)
                        {
                            var hit = hits[i];
                            var distance = (hit - frustumLine.From).Length;
                            if (distance > bestDistance)
                            {
                                surfacePoint = hits[i];
                                faceIndex = faceIds[i];
                                bestDistance = distance;
                            }
                        }
                    }
                }


                if (!mouseDown)
                {
                    double bestDistance = double.MaxValue;

                    hoverIndex = -1;

                    for (int i = 0; i < prongMeshes.Count; i++)
                    {
                        var hits = Intersection.MeshLine(prongMeshes[i], frustumLine, out var prongFaceIds);

                        if (hits != null && hits.Length > 0)
                        {

                            // Each prong is ranked by its first hit's distance to the active
                            // view's camera, and the closest one becomes hoverIndex.
                            var distance = hits[0].DistanceTo(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.CameraLocation);

                            if (distance < bestDistance)
                            {
                                bestDistance = distance;
                                hoverIndex = i;
                            }
                        }
                    }

                }
                else
                {
                    // A drag that began on empty space is a window selection. currentClientPoint
                    // was already updated above, so nothing else is done here.
                    if (hoverIndex == -1)
                    {
                        base.OnMouseMove(e);
                        return;
                    }


                    if (surfacePoint != Point3d.Unset &&
                        targetMesh != null)
                    {
                        // faceIndex comes from this same move's hits, so it is valid whenever
                        // surfacePoint is set. The plane is moved first, then rotated about its
                        // new origin so its normal lines up with that face's normal.
                        prongs[hoverIndex].Parameters.PlaneProng.Origin = surfacePoint;

                        Plane prongPlane = prongs[hoverIndex].Parameters.PlaneProng;
                        var faceNormal = (Vector3d)targetMesh.FaceNormals[faceIndex];
                        prongs[hoverIndex].Parameters.PlaneProng.Transform(Transform.Rotation(prongPlane.Normal, faceNormal, prongPlane.Origin));

                        prongs[hoverIndex].ComputeProng();
                        prongs[hoverIndex].ComputeMesh();

                        prongMeshes[hoverIndex] = prongs[hoverIndex].ProngMesh;
                        prongBoxes[hoverIndex] = prongs[hoverIndex].ProngMesh.GetBoundingBox(false);
                    }
                }
                e.View.Redraw();
                base.OnMouseMove(e);
            }
        }

        /// <summary>
        /// Must run after prongs is set. It builds a mesh and box for each prong that has or can
        /// compute a Brep, computes the target's face normals, creates the hook and subscribes the
        /// display handlers.
        /// </summary>
        private void Initialize()
        {
            colors = new PaveColors();

            selectedIndices = new List<int>();
            prongMeshes = new List<Mesh>();
            prongBoxes = new List<BoundingBox>();

            foreach (var prong in prongs)
            {
                if (prong.Brep() == null)
                {
                    var prongBrep = prong.ComputeProng();
                }

                if (prong.Brep() == null)
                    continue;

                bool meshComputed = prong.ComputeMesh();

                prongMeshes.Add(prong.ProngMesh);
                prongBoxes.Add(prong.ProngMesh.GetBoundingBox(false));
            }

            // Keeps only prongs that got a mesh, so prongs, prongMeshes and prongBoxes share indices.
            if (prongMeshes.Count != prongs.Count)
                prongs.RemoveAll(p => p.Brep() == null);

            if (targetMesh != null)
                targetMesh.FaceNormals.ComputeFaceNormals();

            hook = new HookRhino();

            DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(OnPostDrawObjects);
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;

            hook.KeyUp += OnHookKeyUp;

            // All prongs start out selected.
            for (int i = 0; i < prongs.Count; i++)
                selectedIndices.Add(i);

        }


        /// <summary>
        /// Keys.Add and Keys.Subtract are the numeric keypad plus and minus keys. Plus with an
        /// empty selection rebuilds all prongs with default or first-prong parameters.
        /// </summary>
        private void OnHookKeyUp(object sender, KeyDownEvents e)
        {
            switch (e.Key)
            {
                case Keys.Delete:
                    if (selectedIndices.Count > 0)
                    {
                        DeleteSelected();
                    }
                    break;
                case Keys.Add:
                    if (selectedIndices.Count > 0)
                    {
                        IncreaseSelectedRadius();
                        RaiseParametersChanged();
                    }
                    else
                        RebuildWithDefaults();

                    break;
                case Keys.Subtract:
                    if (selectedIndices.Count > 0)
                    {
                        DecreaseSelectedRadius();
                        RaiseParametersChanged();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Indices are removed from highest to lowest so each removal leaves the rest in place.
        /// With {1,3}, removing 1 first would shift the old index 3 to 2.
        /// </summary>
        private void DeleteSelected()
        {
            List<int> indices = new List<int>(selectedIndices);
            indices.Sort();
            indices.Reverse();

            foreach (int index in indices)
            {
                prongBoxes.RemoveAt(index);
                prongs.RemoveAt(index);
                prongMeshes.RemoveAt(index);
            }

            selectedIndices.Clear();
        }

        /// <summary>
        /// Each press adds 0.05 to all three radii and rebuilds that prong's geometry, mesh and
        /// box.
        /// </summary>
        private void IncreaseSelectedRadius()
        {
            foreach (int index in selectedIndices)
            {
                prongs[index].Parameters.RadiusBottom += .05;
                prongs[index].Parameters.RadiusMid += .05;
                prongs[index].Parameters.RadiusTop += .05;

                prongs[index].ComputeProng();
                prongs[index].ComputeMesh();

                prongMeshes[index] = prongs[index].ProngMesh;
                prongBoxes[index] = prongs[index].ProngMesh.GetBoundingBox(false);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Mirror of IncreaseSelectedRadius, taking 0.05 off each radius.
        /// </summary>
        private void DecreaseSelectedRadius()
        {
            foreach (int index in selectedIndices)
            {
                prongs[index].Parameters.RadiusBottom -= .05;
                prongs[index].Parameters.RadiusMid -= .05;
                prongs[index].Parameters.RadiusTop -= .05;

                prongs[index].ComputeProng();
                prongs[index].ComputeMesh();

                prongMeshes[index] = prongs[index].ProngMesh;
                prongBoxes[index] = prongs[index].ProngMesh.GetBoundingBox(false);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Hover color wins over selected color, which wins over the plain gem color.
        /// </summary>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (HasToDrawProngs == false)
                return;

            lastDrawArgs = e;

            for (int i = 0; i < prongs.Count; i++)
            {
                if (i == hoverIndex)
                    e.Display.DrawMeshShaded(prongMeshes[i], colors.GemOver);
                else if (selectedIndices.Contains(i))
                    e.Display.DrawMeshShaded(prongMeshes[i], colors.GemSelected);
                else
                    e.Display.DrawMeshShaded(prongMeshes[i], colors.Gem);

            }

            if (isWindowSelecting)
            {
                e.Display.DrawPolyline(selectionPolyline, Color.DarkGray);
            }


        }

        /// <summary>
        /// Including every prong box lets zoom extents and clipping account for prongs that are not
        /// document objects.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (prongBoxes != null)
            {
                foreach (BoundingBox box in prongBoxes)
                {
                    var includedBox = box;
                    e.IncludeBoundingBox(includedBox);
                }
            }

            if (isWindowSelecting)
            {
                // The four window corners are cast as world lines through the viewport and cut by
                // a plane through the world origin whose normal matches the frustum top plane.
                Line startLine =
                    e.Viewport.ClientToWorld(startClientPoint);
                Line currentLine =
                    e.Viewport.ClientToWorld(currentClientPoint);

                System.Drawing.Point startXCurrentY = new System.Drawing.Point(startClientPoint.X, currentClientPoint.Y);
                System.Drawing.Point currentXStartY = new System.Drawing.Point(currentClientPoint.X, startClientPoint.Y);

                Line startXCurrentYLine =
                    e.Viewport.ClientToWorld(startXCurrentY);
                Line currentXStartYLine =
                    e.Viewport.ClientToWorld(currentXStartY);

                e.Viewport.GetFrustumTopPlane(out var topPlane);

                var projectionPlane = new Plane(Point3d.Origin, topPlane.Normal);

                Intersection.LinePlane(startLine, projectionPlane, out double lineParameter);
                Point3d corner1 = startLine.PointAt(lineParameter);

                Intersection.LinePlane(startXCurrentYLine, projectionPlane, out lineParameter);
                Point3d corner4 = startXCurrentYLine.PointAt(lineParameter);

                Intersection.LinePlane(currentXStartYLine, projectionPlane, out lineParameter);

                Point3d corner2 = currentXStartYLine.PointAt(lineParameter);

                Intersection.LinePlane(currentLine, projectionPlane, out lineParameter);
                Point3d corner3 = currentLine.PointAt(lineParameter);

                // Corners 1, 2, 3, 4 are start, (current X, start Y), current and (start X,
                // current Y), so the closed polyline goes around the rectangle. Its box is
                // included so the polyline is not clipped.
                selectionPolyline = new Polyline(new Point3d[] { corner1, corner2, corner3, corner4, corner1 });
                e.IncludeBoundingBox(selectionPolyline.BoundingBox);

            }

        }
        /// <summary>
        /// Only adds to the selection, and raises ParametersChanged only when the count grew. Drags
        /// under 5 pixels wide are treated as plain clicks.
        /// </summary>
        private void SelectInWindow()
        {
            if (prongBoxes == null)
                return;

            var leftPoint = startScreenPoint;
            var rightPoint = currentScreenPoint;

            if (Math.Abs(startScreenPoint.X - currentScreenPoint.X) < 5)
                return;

            if (startScreenPoint.X > currentScreenPoint.X)
            {
                leftPoint = currentScreenPoint;
                rightPoint = startScreenPoint;
            }

            // For example, start (300,200) and current (100,260) swap to left (100,260) and right
            // (300,200), giving the rectangle x 100, y 200, width 200, height 60.
            var selectionRectangle = new Rectangle(leftPoint.X, Math.Min(leftPoint.Y, rightPoint.Y), rightPoint.X - leftPoint.X, Math.Abs(rightPoint.Y - leftPoint.Y));

            int previousCount = selectedIndices.Count;


            for (int i = 0; i < prongBoxes.Count; i++)
            {
                if (IsInsideRectangle(prongBoxes[i].Center, selectionRectangle))
                    if (!selectedIndices.Contains(i))
                        selectedIndices.Add(i);
            }

            if (previousCount != selectedIndices.Count)
                RaiseParametersChanged();

        }

        /// <summary>
        /// A box centre is projected world to client to screen through the last draw's viewport, so
        /// it can be compared with the screen-space rectangle.
        /// </summary>
        private bool IsInsideRectangle(Point3d point, Rectangle rectangle)
        {
            var clientPoint = lastDrawArgs.Viewport.WorldToClient(point);
            var screenPoint = lastDrawArgs.Viewport.ClientToScreen(clientPoint);

            return rectangle.Contains(screenPoint);
        }

    }
}
