/*
 * Builds a multi-curve pipe preview from the chosen document curves and lets the user tune each
 * curve's radii, divisions, end offsets, end rotations and vertex order through sliders, viewport
 * handles and rotation gumballs. The constructor hides the source curves, builds a MultiplePipe,
 * and creates a start and end pair of each handle kind per curve, keyed by curve index, plus
 * reverse maps from each handle to its index. Every edit writes into pipe.inputCurves and then
 * calls UpdatePipe, which recomputes planes and faces, reapplies the stored vertex orders, joins,
 * builds the clay and sets it as the preview. SelectCurve then reloads the per-curve sliders and
 * repositions that curve's handles while slider events are detached. ClosePanel releases the
 * handles, shows the curves again, removes the overlay and, on commit, unifies normals before
 * applying the result.
 */
namespace ClayTools
{
    using DevComponents.DotNetBar;
    using LocalizationGlobal.Localization;
    using Rhino;
    using Rhino.DocObjects;
    using Rhino.Display;
    using Rhino.Geometry;
    using Rhino.UI;
    using ClayKernel;
    using ClayKernel.Ctor.MultiplePipe;
    using ClayKernel.Operations;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Linq;

    public class ClayPipeEditor : ClayDialogPanel
    {
        #region Attributes

        /// <summary>
        /// Document whose objects are hidden on open, shown again on close and redrawn by
        /// EnableOverlay.
        /// </summary>
        RhinoDoc rhinoDoc;
        /// <summary>
        /// Source curve references, in input order; GetObjectIds reports their ids and ClosePanel
        /// shows them again.
        /// </summary>
        List<ObjRef> objRefs;

        MultiplePipe pipe;

        /// <summary>
        /// One entry per curve index: Item1 permutes the four start vertex indices and Item2 the
        /// four end ones. Each starts as the identity {0,1,2,3}; the rotate buttons and handle
        /// mouse drags cycle them, and ApplyVertexOrders applies them on every rebuild.
        /// </summary>
        List<Tuple<int[], int[]>> vertexOrders;

        /// <summary>
        /// Index into pipe.inputCurves of the curve whose values the per-curve sliders show and
        /// whose radius handles and gumballs are drawn.
        /// </summary>
        int selectedIndex;
        /// <summary>
        /// Keyed by curve index; Item1 is the start handle and Item2 the end handle, the same
        /// convention used by radiusHandles and rotationGumballs.
        /// </summary>
        Dictionary<int, Tuple<CurveHandle, CurveHandle>> curveHandles;
        Dictionary<int, Tuple<DistanceHandle, DistanceHandle>> radiusHandles;

        /// <summary>
        /// Reverse lookups that let the shared event handlers recover the curve index from the
        /// sender. They hold every created handle, so the Release methods iterate them to unhook
        /// and deactivate all handles.
        /// </summary>
        Dictionary<CurveHandle, int> curveHandleIndices;
        Dictionary<DistanceHandle, int> radiusHandleIndices;
        Dictionary<ArcRotationGumball, int> rotationGumballIndices;

        Dictionary<int, Tuple<ArcRotationGumball, ArcRotationGumball>> rotationGumballs;

        /// <summary>
        /// Color a new CurveHandle has before any recoloring, read from curve 0's start handle;
        /// SelectCurve restores it on the handles of the curve being deselected.
        /// </summary>
        Color defaultHandleColor;

        IContainer components;

        /// <summary>
        /// Builds the pipe and all handles at once; the first preview mesh is only built later,
        /// when the panel's Load event reaches OnPanelLoad.
        /// </summary>
        internal ClayPipeEditor(RhinoDoc doc, IEnumerable<ObjRef> objrefs)
        {
            InitializeComponent();

            helpTopic = StringResolver.ReadString(7399);

            rhinoDoc = doc;
            objRefs = new List<ObjRef>(objrefs);

            List<Curve> curves = new List<Curve>();

            // Each source object is hidden so only the preview and overlay are visible; ClosePanel
            // shows them again whether or not the edit is committed.
            foreach (ObjRef curve in objRefs)
            {
                curves.Add(curve.Curve());
                rhinoDoc.Objects.Hide(curve, false);
            }

            curveHandleIndices = new Dictionary<CurveHandle, int>();
            radiusHandleIndices = new Dictionary<DistanceHandle, int>();
            rotationGumballIndices = new Dictionary<ArcRotationGumball, int>();

            curveHandles = new Dictionary<int, Tuple<CurveHandle, CurveHandle>>();

            radiusHandles = new Dictionary<int, Tuple<DistanceHandle, DistanceHandle>>();

            rotationGumballs = new Dictionary<int, Tuple<ArcRotationGumball, ArcRotationGumball>>();

            // Planes and faces are computed here because the handle creation below reads each
            // curve's Planes list, pipe.Vertex and StartVertices.
            pipe = new MultiplePipe(curves);
            pipe.GetPlanes();
            pipe.GetFaces();

            // Identity order per curve, so the first ApplyVertexOrders leaves the vertex indices
            // as GetFaces produced them.
            vertexOrders = new List<Tuple<int[], int[]>>(pipe.inputCurves.Count);
            for (int i = 0; i < pipe.inputCurves.Count; i++)
            {
                vertexOrders.Add(new Tuple<int[], int[]>(new int[] { 0, 1, 2, 3 }, new int[] { 0, 1, 2, 3 }));
            }

            EnableOverlay(true);

            // CreateCurveHandles reads curveHandles[0] for the default color, so with no input
            // curves that lookup throws KeyNotFoundException.
            CreateCurveHandles();
            CreateRadiusHandles();
            CreateRotationGumballs();

            // Set after the handles are created. SelectCurve compares against it, so curve 0 is
            // given its selected look here and treated as already selected on the first call.
            selectedIndex = 0;

            // Curve 0 gets the same selected look SelectCurve gives a newly selected curve:
            // selection color on its curve handles and its gumballs and radius handles drawn.
            curveHandles[selectedIndex].Item1.Color = Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor;
            curveHandles[selectedIndex].Item2.Color = Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor;

            rotationGumballs[selectedIndex].Item1.SetDrawPhase(true);
            rotationGumballs[selectedIndex].Item2.SetDrawPhase(true);

            radiusHandles[selectedIndex].Item1.EnableDrawing(true);
            radiusHandles[selectedIndex].Item2.EnableDrawing(true);
        }

        /// <summary>
        /// Returns the ids of the source curve objects, one per input curve in input order.
        /// </summary>
        internal override List<Guid> GetObjectIds()
        {
            List<Guid> result = new List<Guid>();

            foreach (ObjRef objRef in objRefs)
            {
                result.Add(objRef.ObjectId);
            }

            return result;
        }

        #endregion

        #region InterfaceDesign

        /// <summary>
        /// Localized captions replace the placeholder captions assigned in InitializeComponent.
        /// </summary>
        protected override void OnInitialize()
        {
            SetTitle(Localize.sClayoo_Pipe);

            globalDivisionsSlider.Caption = Localize.Divisions;
            divisionsSlider.Caption = Localize.Divisions;
            globalParametersLabel.Text = Localize.sGlobal_Parameters;
            oneByOneLabel.Text = Localize.sOne_By_One;
            globalEndRadiusSlider.Caption = Localize.End_Radius;
            endRadiusSlider.Caption = Localize.End_Radius;
            globalStartRadiusSlider.Caption = Localize.Start_Radius;
            startRadiusSlider.Caption = Localize.Start_Radius;
            rotateStartButton.Text = Localize.sRotate_Start;
            rotateEndButton.Text = Localize.sRotate_End;
        }

        /// <summary>
        /// The chained assignment gives all four radius inputs a minimum of 0.01, tighter than the
        /// designer's 0.001. UpdatePipe(true) then builds the first preview and loads curve 0's
        /// values into the per-curve sliders.
        /// </summary>
        void OnPanelLoad(object sender, EventArgs e)
        {
            globalStartRadiusSlider.NumericInput.MinValue =
            globalEndRadiusSlider.NumericInput.MinValue =
            endRadiusSlider.NumericInput.MinValue =
            startRadiusSlider.NumericInput.MinValue = 0.01;

            UpdatePipe(true);
        }

        #endregion

        #region Logica

        /// <summary>
        /// Rebuild order matters: vertex orders are applied after GetFaces and before
        /// GenerateJoins, so joins and the clay use the permuted indices. Handle and gumball
        /// handlers pass false and then call SelectCurve themselves with the curve they belong to.
        /// </summary>
        protected void UpdatePipe(bool refreshSelection = true)
        {
            pipe.GetPlanes();
            pipe.GetFaces();

            ApplyVertexOrders();

            pipe.GenerateJoins();

            pipe.ClayCreator();

            SetClayObject(pipe.Result, null);

            if (refreshSelection)
                SelectCurve(selectedIndex);
        }

        /// <summary>
        /// When index equals selectedIndex the visual swap is skipped, but sliders and handles are
        /// still refreshed. That is why the constructor presets curve 0 as selected.
        /// </summary>
        void SelectCurve(int index)
        {
            if (index != selectedIndex)
            {
                curveHandles[selectedIndex].Item1.Color = defaultHandleColor;
                curveHandles[selectedIndex].Item2.Color = defaultHandleColor;

                rotationGumballs[selectedIndex].Item1.SetDrawPhase(false);
                rotationGumballs[selectedIndex].Item2.SetDrawPhase(false);


                radiusHandles[selectedIndex].Item1.EnableDrawing(false);
                radiusHandles[selectedIndex].Item2.EnableDrawing(false);

                selectedIndex = index;

                curveHandles[selectedIndex].Item1.Color = Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor;
                curveHandles[selectedIndex].Item2.Color = Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor;

                rotationGumballs[selectedIndex].Item1.SetDrawPhase(true);
                rotationGumballs[selectedIndex].Item2.SetDrawPhase(true);

                radiusHandles[selectedIndex].Item1.EnableDrawing(true);
                radiusHandles[selectedIndex].Item2.EnableDrawing(true);
            }

            // Slider events are detached while the sliders are loaded with the curve's values;
            // otherwise each assignment would fire its ValueChanged handler and start another
            // rebuild from inside this one.
            AttachSliderEvents(false);

            divisionsSlider.Value = pipe.inputCurves[selectedIndex].Divisions;
            startRadiusSlider.Value = pipe.inputCurves[selectedIndex].RadiusStart;
            endRadiusSlider.Value = pipe.inputCurves[selectedIndex].RadiusEnd;
            UpdateCurveHandles(index);
            UpdateRotationGumballs(index);
            UpdateRadiusHandles(index);

            AttachSliderEvents(true);

            // Redraws the active view of the active document, not of rhinoDoc.
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        /// <summary>
        /// Only the three per-curve sliders are toggled; the global sliders stay hooked. Calls must
        /// alternate false then true, because C# events accept duplicate subscriptions and a second
        /// attach would run each handler twice.
        /// </summary>
        void AttachSliderEvents(bool attach)
        {
            if (attach)
            {
                divisionsSlider.ValueChanged += OnDivisionsChanged;
                startRadiusSlider.ValueChanged += OnStartRadiusChanged;
                endRadiusSlider.ValueChanged += OnEndRadiusChanged;
            }
            else
            {
                divisionsSlider.ValueChanged -= OnDivisionsChanged;
                startRadiusSlider.ValueChanged -= OnStartRadiusChanged;
                endRadiusSlider.ValueChanged -= OnEndRadiusChanged;
            }
        }

        /// <summary>
        /// Rewrites each curve's start and end vertex arrays through its stored permutation.
        /// Example: StartVertices {10,11,12,13} with order {3,0,1,2} becomes {13,10,11,12}. Each
        /// array is read at indices 0 to 3.
        /// </summary>
        void ApplyVertexOrders()
        {
            for (int i = 0; i < pipe.inputCurves.Count; i++)
            {
                int[] startV = pipe.inputCurves[i].StartVertices;
                int[] endV = pipe.inputCurves[i].EndVertices;

                pipe.inputCurves[i]
                    .StartVertices = new int[] { startV[vertexOrders[i].Item1[0]], startV[vertexOrders[i].Item1[1]], startV[vertexOrders[i].Item1[2]], startV[vertexOrders[i].Item1[3]] };

                pipe.inputCurves[i]
                    .EndVertices = new int[] { endV[vertexOrders[i].Item2[0]], endV[vertexOrders[i].Item2[1]], endV[vertexOrders[i].Item2[2]], endV[vertexOrders[i].Item2[3]] };
            }
        }

        #endregion

        #region GH

        /// <summary>
        /// Handles are released and the overlay removed before the result is applied, so no handle
        /// event can trigger a rebuild during commit. On commit the preview mesh in meshObject is
        /// wrapped in a Clay, its normals are unified and it replaces the preview before
        /// ApplyToDocument.
        /// </summary>
        public override void ClosePanel(bool commit)
        {
            ReleaseCurveHandles();
            ReleaseRadiusHandles();
            ReleaseRotationGumballs();

            foreach (ObjRef objRef in objRefs)
            {
                rhinoDoc.Objects.Show(objRef, false);
            }

            EnableOverlay(false);

            if (commit)
            {
                Clay result = new Clay(meshObject.MeshGeometry);
                UnifyNormals.UnifyNormalsD(ref result);

                SetClayObject(result, null);
            }

            ApplyToDocument(commit, Localize._ClayPipe, null);
        }

        #endregion

        #region Colores

        /// <summary>
        /// DrawOverlay is a static pipeline event, so the subscription keeps this panel reachable
        /// until ClosePanel passes false. Each call also redraws the document views.
        /// </summary>
        void EnableOverlay(bool enable)
        {
            if (enable)
            {
                Rhino.Display.DisplayPipeline.DrawOverlay += OnDrawOverlay;
            }
            else
            {
                Rhino.Display.DisplayPipeline.DrawOverlay -= OnDrawOverlay;
            }

            rhinoDoc.Views.Redraw();
        }

        /// <summary>
        /// Draws every input curve each frame: the selected one in the application's
        /// selected-object color, the rest in red.
        /// </summary>
        void OnDrawOverlay(object sender, DrawEventArgs e)
        {
            for (int i = 0; i < pipe.inputCurves.Count; i++)
            {
                if (selectedIndex == i)
                {
                    e.Display.DrawCurve(pipe.inputCurves[i].InCurve, Rhino.ApplicationSettings.AppearanceSettings.SelectedObjectColor);
                }
                else
                {
                    e.Display.DrawCurve(pipe.inputCurves[i].InCurve, Color.Red);
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Sets the same division count on every curve. The rebuild's SelectCurve then copies it
        /// into the per-curve divisions slider.
        /// </summary>
        void OnGlobalDivisionsChanged(object sender, EventArgs e)
        {
            foreach (MultiplePipeCurves curve in pipe.inputCurves)
            {
                curve.Divisions = Convert.ToInt32(globalDivisionsSlider.Value);
            }

            UpdatePipe(true);
        }

        /// <summary>
        /// For every curve, the pipe value, the start radius handle distance and the start gumball
        /// radius are set together. RefreshAllHandles then repositions handles on all curves,
        /// because SelectCurve inside UpdatePipe only updates the selected one.
        /// </summary>
        void OnGlobalStartRadiusChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < pipe.inputCurves.Count; i++)
            {
                pipe.inputCurves[i].RadiusStart = globalStartRadiusSlider.Value;
                radiusHandles[i].Item1.Distance = globalStartRadiusSlider.Value;

                rotationGumballs[i].Item1.Radius = globalStartRadiusSlider.Value;
            }

            UpdatePipe(true);
            RefreshAllHandles();
        }

        /// <summary>
        /// Mirror of OnGlobalStartRadiusChanged for the end radius, working on each curve's Item2
        /// handle and gumball.
        /// </summary>
        void OnGlobalEndRadiusChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < pipe.inputCurves.Count; i++)
            {
                pipe.inputCurves[i].RadiusEnd = globalEndRadiusSlider.Value;
                radiusHandles[i].Item2.Distance = globalEndRadiusSlider.Value;

                rotationGumballs[i].Item2.Radius = globalEndRadiusSlider.Value;
            }

            UpdatePipe(true);
            RefreshAllHandles();
        }

        /// <summary>
        /// The early return skips a rebuild when the converted value equals the stored count, for
        /// example when the slider moves within a range that converts to the same integer.
        /// </summary>
        void OnDivisionsChanged(object sender, EventArgs e)
        {
            int value = Convert.ToInt32(divisionsSlider.Value);

            if (value == pipe.inputCurves[this.selectedIndex].Divisions)
                return;

            pipe.inputCurves[this.selectedIndex].Divisions = value;

            UpdatePipe(true);
        }

        /// <summary>
        /// Keeps the three views of the start radius (pipe data, radius handle, gumball) in
        /// agreement before rebuilding.
        /// </summary>
        void OnStartRadiusChanged(object sender, EventArgs e)
        {
            pipe.inputCurves[this.selectedIndex].RadiusStart = startRadiusSlider.Value;

            radiusHandles[this.selectedIndex].Item1.Distance = startRadiusSlider.Value;
            rotationGumballs[selectedIndex].Item1.Radius = startRadiusSlider.Value;

            UpdatePipe(true);
        }

        void OnEndRadiusChanged(object sender, EventArgs e)
        {
            pipe.inputCurves[this.selectedIndex].RadiusEnd = endRadiusSlider.Value;

            radiusHandles[this.selectedIndex].Item2.Distance = endRadiusSlider.Value;
            rotationGumballs[selectedIndex].Item2.Radius = endRadiusSlider.Value;

            UpdatePipe(true);
        }

        #endregion

        #region Vectores

        /// <summary>
        /// The start gumball sits on Planes[1] and the end one on Planes[Count - 2], the second and
        /// second-to-last planes; with five planes these are indices 1 and 3. Both start hidden;
        /// SelectCurve and the constructor turn on only the selected curve's pair.
        /// </summary>
        void CreateRotationGumballs()
        {
            int i = 0;
            foreach (MultiplePipeCurves curve in pipe.inputCurves)
            {
                ArcRotationGumball vs_c = new ArcRotationGumball(curve.Planes[1], curve.RadiusStart, true);

                vs_c.Enabled = true;
                vs_c.Changed += OnRotationChanged;
                vs_c.SetDrawPhase(false);

                ArcRotationGumball vs_e = new ArcRotationGumball(curve.Planes[curve.Planes.Count - 2], curve.RadiusEnd, true);

                vs_e.Enabled = true;
                vs_e.Changed += OnRotationChanged;
                vs_e.SetDrawPhase(false);

                rotationGumballIndices.Add(vs_c, i);
                rotationGumballIndices.Add(vs_e, i);

                rotationGumballs.Add(i, new Tuple<ArcRotationGumball, ArcRotationGumball>(vs_c, vs_e));

                i++;
            }
        }

        /// <summary>
        /// The sender is matched against the curve's pair to tell start from end, and the gumball's
        /// normalized angle is stored as that end's rotation. SelectCurve(id) also moves the
        /// selection to the curve whose gumball was moved.
        /// </summary>
        void OnRotationChanged(object sender, EventArgs e)
        {
            ArcRotationGumball gumball = sender as ArcRotationGumball;

            if (gumball == null)
                return;

            int id = rotationGumballIndices[gumball];

            if (rotationGumballs[id].Item1 == gumball)
            {
                pipe.inputCurves[id].RotationStart = gumball.GetNormalizedAngle();
                UpdatePipe(false);
                SelectCurve(id);
            }
            else if (rotationGumballs[id].Item2 == gumball)
            {
                pipe.inputCurves[id].RotationEnd = gumball.GetNormalizedAngle();
                UpdatePipe(false);
                SelectCurve(id);
            }
        }

        #endregion

        #region OnOff

        /// <summary>
        /// The start handle is placed at arc length 2 * RadiusStart + DistStart from the curve
        /// start, and the end handle at the same kind of distance back from the end. Example:
        /// length 50, RadiusEnd 2, DistEnd 1 puts the end handle at arc length 45.
        /// </summary>
        void CreateCurveHandles()
        {
            int i = 0;
            foreach (MultiplePipeCurves curve in pipe.inputCurves)
            {
                CurveHandle sphere_c = new CurveHandle(curve.InCurve);

                sphere_c.Enabled = true;
                double length = curve.InCurve.GetLength();
                double pos = curve.RadiusStart * 2 + curve.DistStart;
                double t0;

                bool startFound = curve.InCurve.LengthParameter(pos, out t0);

                sphere_c.CurveParameter = t0;
                sphere_c.Clicked += this.OnCurveHandleClicked;
                sphere_c.Dragged += this.OnCurveHandleDragged;
                sphere_c.MouseDragged += this.OnCurveHandleMouseDragged;
                sphere_c.ColorPointOver = ClayooPlugIn.Session.UserSettings.ColorOver;

                curveHandleIndices.Add(sphere_c, i);

                CurveHandle sphere_e = new CurveHandle(curve.InCurve);

                sphere_e.Enabled = true;
                double pos2 = length - (curve.RadiusEnd * 2 + curve.DistEnd);
                double t1;
                bool endFound = curve.InCurve.LengthParameter(pos2, out t1);

                sphere_e.CurveParameter = t1;
                sphere_e.Clicked += this.OnCurveHandleClicked;
                sphere_e.Dragged += this.OnCurveHandleDragged;
                sphere_e.MouseDragged += this.OnCurveHandleMouseDragged;
                sphere_e.ColorPointOver = ClayooPlugIn.Session.UserSettings.ColorOver;

                curveHandleIndices.Add(sphere_e, i);

                curveHandles.Add(i, new Tuple<CurveHandle, CurveHandle>(sphere_c, sphere_e));

                i++;
            }

            // Read before any handle is recolored, so it holds the handle's own initial color.
            defaultHandleColor = curveHandles[0].Item1.Color;
        }

        /// <summary>
        /// Each radius handle measures in a plane at the same origin as the matching gumball. For a
        /// free end the plane's X axis is used as the direction. Otherwise the direction is the
        /// vector from that origin to the end's first vertex, pipe.Vertex[StartVertices[0]] or
        /// pipe.Vertex[EndVertices[0]].
        /// </summary>
        void CreateRadiusHandles()
        {
            int i = 0;

            foreach (MultiplePipeCurves curve in pipe.inputCurves)
            {
                Vector3d vector;

                if (curve.CurveType == MultiplePipeCurves.Type.StartFree || curve.CurveType == MultiplePipeCurves.Type.BothFree)
                {
                    vector = curve.Planes[1].XAxis;
                }
                else
                {
                    vector = pipe.Vertex[curve.StartVertices[0]] - curve.Planes[1].Origin;
                }

                DistanceHandle ps_c = new DistanceHandle(new Plane(curve.Planes[1].Origin, vector), DistanceHandle.DistanceMode.Radius);

                ps_c.Enabled = true;
                ps_c.Distance = curve.RadiusStart;
                ps_c.DistanceChanged += OnRadiusHandleChanged;
                ps_c.EnableDrawing(false);

                radiusHandleIndices.Add(ps_c, i);

                if (curve.CurveType == MultiplePipeCurves.Type.EndFree || curve.CurveType == MultiplePipeCurves.Type.BothFree)
                {
                    vector = curve.Planes[curve.Planes.Count - 2].XAxis;
                }
                else
                {
                    vector = pipe.Vertex[curve.EndVertices[0]] - curve.Planes[curve.Planes.Count - 2].Origin;
                }

                DistanceHandle ps_e = new DistanceHandle(new Plane(curve.Planes[curve.Planes.Count - 2].Origin, vector), DistanceHandle.DistanceMode.Radius);

                ps_e.Enabled = true;
                ps_e.Distance = curve.RadiusEnd;
                ps_e.DistanceChanged += OnRadiusHandleChanged;
                ps_e.EnableDrawing(false);

                radiusHandleIndices.Add(ps_e, i);

                radiusHandles.Add(i, new Tuple<DistanceHandle, DistanceHandle>(ps_c, ps_e));

                i++;
            }
        }

        #endregion

        #region Remanente

        /// <summary>
        /// Updates whichever end the dragged handle belongs to. With only Shift held
        /// (Control.ModifierKeys must equal Keys.Shift exactly), both ends of that curve take the
        /// dragged value, including the other handle's Distance. The rebuild then selects this
        /// curve.
        /// </summary>
        void OnRadiusHandleChanged(object sender, EventArgs e)
        {
            DistanceHandle sphere_c = sender as DistanceHandle;

            if (sphere_c == null)
                return;

            int sphere_id = radiusHandleIndices[sphere_c];

            if (radiusHandles[sphere_id].Item1 == sphere_c)
            {
                pipe.inputCurves[sphere_id].RadiusStart = sphere_c.Distance;
                rotationGumballs[sphere_id].Item1.Radius = sphere_c.Distance;
            }

            if (radiusHandles[sphere_id].Item2 == sphere_c)
            {
                pipe.inputCurves[sphere_id].RadiusEnd = sphere_c.Distance;
                rotationGumballs[sphere_id].Item2.Radius = sphere_c.Distance;
            }

            if (Control.ModifierKeys == Keys.Shift)
            {
                pipe.inputCurves[sphere_id].RadiusStart = sphere_c.Distance;
                rotationGumballs[sphere_id].Item1.Radius = sphere_c.Distance;
                radiusHandles[sphere_id].Item1.Distance = sphere_c.Distance;

                pipe.inputCurves[sphere_id].RadiusEnd = sphere_c.Distance;
                rotationGumballs[sphere_id].Item2.Radius = sphere_c.Distance;
                radiusHandles[sphere_id].Item2.Distance = sphere_c.Distance;
            }

            UpdatePipe(false);
            SelectCurve(sphere_id);
        }

        /// <summary>
        /// Clicking either handle of a curve makes that curve the selected one.
        /// </summary>
        void OnCurveHandleClicked(object sender, EventArgs e)
        {
            CurveHandle sphere_c = sender as CurveHandle;

            if (sphere_c == null)
                return;

            int sphere_id = curveHandleIndices[sphere_c];

            SelectCurve(sphere_id);
        }

        /// <summary>
        /// A mouse drag on a curve handle cycles that end's vertex order one step, {0,1,2,3} to
        /// {3,0,1,2}. The end handle changes Item2 and the start handle changes Item1; four steps
        /// return to the identity.
        /// </summary>
        void OnCurveHandleMouseDragged(object sender, MouseCallbackEventArgs e)
        {
            CurveHandle sphere_c = sender as CurveHandle;

            if (sphere_c == null)
                return;

            int sphere_id = curveHandleIndices[sphere_c];

            if (curveHandles[sphere_id].Item2 == sphere_c)
            {
                int[] startV = new int[] { vertexOrders[sphere_id].Item2[3], vertexOrders[sphere_id].Item2[0], vertexOrders[sphere_id].Item2[1], vertexOrders[sphere_id].Item2[2] };
                vertexOrders[sphere_id] = new Tuple<int[], int[]>(vertexOrders[sphere_id].Item1, startV);

                UpdatePipe(true);
                return;
            }

            if (curveHandles[sphere_id].Item1 == sphere_c)
            {
                int[] endV = new int[] { vertexOrders[sphere_id].Item1[3], vertexOrders[sphere_id].Item1[0], vertexOrders[sphere_id].Item1[1], vertexOrders[sphere_id].Item1[2] };
                vertexOrders[sphere_id] = new Tuple<int[], int[]>(endV, vertexOrders[sphere_id].Item2);

                UpdatePipe(true);
            }
        }

        /// <summary>
        /// Converts the handle's position to an arc-length offset. Distances under 0.001 are
        /// ignored. For an end that is not free, twice the radius is subtracted so the stored
        /// offset matches how UpdateCurveHandles places it. Example: a start handle 9 units along
        /// with a subtracted radius of 2 stores DistStart 5, and 2 * 2 + 5 puts it back at 9.
        /// </summary>
        void OnCurveHandleDragged(object sender, EventArgs e)
        {
            CurveHandle sphere_c = sender as CurveHandle;

            if (sphere_c == null)
                return;

            int sphere_id = curveHandleIndices[sphere_c];

            if (curveHandles[sphere_id].Item1 == sphere_c)
            {
                double distance = pipe.inputCurves[sphere_id].InCurve.GetLength(new Interval(pipe.inputCurves[sphere_id].InCurve.Domain.Min, sphere_c.CurveParameter));

                if (distance < 0.001)
                    return;

                if (pipe.inputCurves[sphere_id].CurveType == MultiplePipeCurves.Type.BothIntersected || pipe.inputCurves[sphere_id].CurveType == MultiplePipeCurves.Type.EndFree)
                    distance -= pipe.inputCurves[selectedIndex].RadiusStart * 2;

                pipe.inputCurves[sphere_id].DistStart = distance;

                UpdatePipe(false);
                SelectCurve(sphere_id);
            }
            else if (curveHandles[sphere_id].Item2 == sphere_c)
            {
                // The end offset is measured from the handle back to the curve's domain end, so it
                // grows as the handle moves toward the start.
                double distance = pipe.inputCurves[sphere_id].InCurve.GetLength(new Interval(sphere_c.CurveParameter, pipe.inputCurves[sphere_id].InCurve.Domain.Max));

                if (distance < 0.001)
                    return;

                if (pipe.inputCurves[sphere_id].CurveType == MultiplePipeCurves.Type.BothIntersected || pipe.inputCurves[sphere_id].CurveType == MultiplePipeCurves.Type.StartFree)
                    distance -= pipe.inputCurves[selectedIndex].RadiusEnd * 2;

                pipe.inputCurves[sphere_id].DistEnd = distance;

                UpdatePipe(false);
                SelectCurve(sphere_id);
            }
        }

        /// <summary>
        /// Unhooks drag events and deactivates every curve handle registered in curveHandleIndices.
        /// </summary>
        void ReleaseCurveHandles()
        {
            foreach (KeyValuePair<CurveHandle, int> pair in curveHandleIndices)
            {
                pair.Key.Dragged -= OnCurveHandleDragged;
                pair.Key.MouseDragged -= OnCurveHandleMouseDragged;

                pair.Key.Deactivate();
            }
        }

        /// <summary>
        /// Unhooks and deactivates every radius handle, both ends of all curves.
        /// </summary>
        void ReleaseRadiusHandles()
        {
            foreach (KeyValuePair<DistanceHandle, int> pair in radiusHandleIndices)
            {
                pair.Key.DistanceChanged -= OnRadiusHandleChanged;
                pair.Key.Deactivate();
            }
        }

        /// <summary>
        /// Unhooks and deactivates every rotation gumball, both ends of all curves.
        /// </summary>
        void ReleaseRotationGumballs()
        {
            foreach (KeyValuePair<ArcRotationGumball, int> pair in rotationGumballIndices)
            {
                pair.Key.Changed -= OnRotationChanged;

                pair.Key.Deactivate();
            }
        }

        /// <summary>
        /// Cycles the selected curve's start vertex order one step, {0,1,2,3} to {3,0,1,2}, and
        /// rebuilds.
        /// </summary>
        void OnRotateStartClick(object sender, EventArgs e)
        {
            int[] endV = new int[] { vertexOrders[selectedIndex].Item1[3], vertexOrders[selectedIndex].Item1[0], vertexOrders[selectedIndex].Item1[1], vertexOrders[selectedIndex].Item1[2] };
            vertexOrders[selectedIndex] = new Tuple<int[], int[]>(endV, vertexOrders[selectedIndex].Item2);

            UpdatePipe(true);
        }

        /// <summary>
        /// Same cycle as OnRotateStartClick, applied to the end order in Item2.
        /// </summary>
        void OnRotateEndClick(object sender, EventArgs e)
        {
            int[] endV = new int[] { vertexOrders[selectedIndex].Item2[3], vertexOrders[selectedIndex].Item2[0], vertexOrders[selectedIndex].Item2[1], vertexOrders[selectedIndex].Item2[2] };
            vertexOrders[selectedIndex] = new Tuple<int[], int[]>(vertexOrders[selectedIndex].Item1, endV);

            UpdatePipe(true);
        }

        /// <summary>
        /// Repositions the curve handles, radius handles and gumballs of every curve, not only the
        /// selected one.
        /// </summary>
        void RefreshAllHandles()
        {
            AttachSliderEvents(false);

            for (int i = 0; i < pipe.inputCurves.Count; i++)
            {
                UpdateCurveHandles(i);
                UpdateRadiusHandles(i);
                UpdateRotationGumballs(i);
            }

            AttachSliderEvents(true);
        }

        /// <summary>
        /// Free ends sit at DistStart or DistEnd from the curve end. Intersected ends add twice the
        /// radius, as CreateCurveHandles does. The results are clamped so the start parameter is
        /// not below the domain minimum and the end parameter not above the maximum.
        /// </summary>
        void UpdateCurveHandles(int index)
        {
            MultiplePipeCurves pipeCurve = pipe.inputCurves[index];

            Tuple<CurveHandle, CurveHandle> handles = curveHandles[index];

            double startParameter = 0;
            double endParameter = 0;

            switch (pipeCurve.CurveType)
            {
                case MultiplePipeCurves.Type.StartFree:
                    pipeCurve.InCurve.LengthParameter(pipeCurve.DistStart, out startParameter);
                    pipeCurve.InCurve.LengthParameter(pipeCurve.InCurve.GetLength() - (pipeCurve.RadiusEnd * 2 + pipeCurve.DistEnd), out endParameter);
                    break;

                case MultiplePipeCurves.Type.EndFree:
                    pipeCurve.InCurve.LengthParameter(pipeCurve.RadiusStart * 2 + pipeCurve.DistStart, out startParameter);
                    pipeCurve.InCurve.LengthParameter(pipeCurve.InCurve.GetLength() - pipeCurve.DistEnd, out endParameter);
                    break;

                case MultiplePipeCurves.Type.BothFree:
                    pipeCurve.InCurve.LengthParameter(pipeCurve.DistStart, out startParameter);
                    pipeCurve.InCurve.LengthParameter(pipeCurve.InCurve.GetLength() - pipeCurve.DistEnd, out endParameter);
                    break;

                case MultiplePipeCurves.Type.BothIntersected:
                    pipeCurve.InCurve.LengthParameter(pipeCurve.RadiusStart * 2 + pipeCurve.DistStart, out startParameter);
                    pipeCurve.InCurve.LengthParameter(pipeCurve.InCurve.GetLength() - (pipeCurve.RadiusEnd * 2 + pipeCurve.DistEnd), out endParameter);
                    break;
            }

            handles.Item1.CurveParameter = startParameter < pipeCurve.InCurve.Domain.Min ? pipeCurve.InCurve.Domain.Min : startParameter;
            handles.Item2.CurveParameter = endParameter > pipeCurve.InCurve.Domain.Max ? pipeCurve.InCurve.Domain.Max : endParameter;
        }

        /// <summary>
        /// Each handle's Distance is read before SetPlane and written back after it, so the radius
        /// carries over to the new plane. Directions follow the same free-or-vertex rule as
        /// CreateRadiusHandles, using the vertex indices after ApplyVertexOrders.
        /// </summary>
        void UpdateRadiusHandles(int index)
        {
            double radius = radiusHandles[index].Item1.Distance;
            Vector3d directionC;

            if (pipe.inputCurves[index].CurveType == MultiplePipeCurves.Type.StartFree || pipe.inputCurves[index].CurveType == MultiplePipeCurves.Type.BothFree)
            {
                directionC = pipe.inputCurves[index].Planes[1].XAxis;
            }
            else
            {
                directionC = pipe.Vertex[pipe.inputCurves[index].StartVertices[0]] - pipe.inputCurves[index].Planes[1].Origin;
            }

            radiusHandles[index].Item1.SetPlane(new Plane(pipe.inputCurves[index].Planes[1].Origin, directionC));

            radiusHandles[index].Item1.Distance = radius;

            radius = radiusHandles[index].Item2.Distance;

            if (pipe.inputCurves[index].CurveType == MultiplePipeCurves.Type.EndFree || pipe.inputCurves[index].CurveType == MultiplePipeCurves.Type.BothFree)
            {
                directionC = pipe.inputCurves[index].Planes[pipe.inputCurves[index].Planes.Count - 2].XAxis;
            }
            else
            {
                directionC = pipe.Vertex[pipe.inputCurves[index].EndVertices[0]] - pipe.inputCurves[index].Planes[pipe.inputCurves[index].Planes.Count - 2].Origin;
            }


            radiusHandles[index].Item2.SetPlane(new Plane(pipe.inputCurves[index].Planes[pipe.inputCurves[index].Planes.Count - 2].Origin, directionC));

            radiusHandles[index].Item2.Distance = radius;
        }

        /// <summary>
        /// Besides moving the gumballs onto the current second and second-to-last planes, this also
        /// moves both radius handles' origins onto those planes.
        /// </summary>
        void UpdateRotationGumballs(int index)
        {
            rotationGumballs[index].Item1.ReferencePlane = pipe.inputCurves[index].Planes[1];
            rotationGumballs[index].Item2.ReferencePlane = pipe.inputCurves[index].Planes[pipe.inputCurves[index].Planes.Count - 2];

            radiusHandles[index].Item1.SetOrigin(pipe.inputCurves[index].Planes[1].Origin);
            radiusHandles[index].Item2.SetOrigin(pipe.inputCurves[index].Planes[pipe.inputCurves[index].Planes.Count - 2].Origin);
        }

        #endregion

        #region CleanUp

        /// <summary>
        /// Disposes components when it exists, then lets the base panel dispose its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Metodo Diseño

        /// <summary>
        /// Builds the panel layout between SuspendLayout and ResumeLayout. The Dock-Top controls
        /// are added bottom-to-top because the last one added docks first, which the Locations
        /// confirm: the label is at 5 and the rotate panel at 343. Designer ranges are divisions 1
        /// to 25 (default 5) and radii 0.001 to 100 (default 2).
        /// </summary>
        void InitializeComponent()
        {
            this.globalParametersLabel = new System.Windows.Forms.Label();
            this.oneByOneLabel = new System.Windows.Forms.Label();
            this.rotateStartButton = new System.Windows.Forms.Button();
            this.rotateEndButton = new System.Windows.Forms.Button();
            this.globalDivisionsSlider = new SliderNumericInput2();
            this.globalStartRadiusSlider = new SliderNumericInput2();
            this.globalEndRadiusSlider = new SliderNumericInput2();
            this.divisionsSlider = new SliderNumericInput2();
            this.startRadiusSlider = new SliderNumericInput2();
            this.endRadiusSlider = new SliderNumericInput2();
            this.rotatePanel = new System.Windows.Forms.Panel();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.rotatePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClayPipeEditor.titlePanel
            // 
            ((Control)this.titlePanel).Size = new System.Drawing.Size(1856, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // ClayPipeEditor.messagePanel
            // 
            this.messagePanel.Controls.Add((Control)this.rotatePanel);
            this.messagePanel.Controls.Add((Control)this.divisionsSlider);
            this.messagePanel.Controls.Add((Control)this.endRadiusSlider);
            this.messagePanel.Controls.Add((Control)this.startRadiusSlider);
            this.messagePanel.Controls.Add((Control)this.oneByOneLabel);
            this.messagePanel.Controls.Add((Control)this.globalDivisionsSlider);
            this.messagePanel.Controls.Add((Control)this.globalEndRadiusSlider);
            this.messagePanel.Controls.Add((Control)this.globalStartRadiusSlider);
            this.messagePanel.Controls.Add((Control)this.globalParametersLabel);
            this.messagePanel.Size = new System.Drawing.Size(1846, 398);
            // 
            // ClayPipeEditor.optionsPanel
            // 
            this.optionsPanel.Size = new System.Drawing.Size(1856, 455);
            // 
            // ClayPipeEditor.buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 403);
            this.buttonPanel.Size = new System.Drawing.Size(1846, 47);
            // 
            // ClayPipeEditor.globalParametersLabel
            // 
            this.globalParametersLabel.AutoSize = true;
            this.globalParametersLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.globalParametersLabel.Font = new System.Drawing.Font(StringResolver.ReadString(3471), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.globalParametersLabel.Location = new System.Drawing.Point(5, 5);
            this.globalParametersLabel.Name = StringResolver.ReadString(6935);
            this.globalParametersLabel.Size = new System.Drawing.Size(93, 13);
            this.globalParametersLabel.TabIndex = 32;
            this.globalParametersLabel.Text = StringResolver.ReadString(6978);
            // 
            // ClayPipeEditor.oneByOneLabel
            // 
            this.oneByOneLabel.AutoSize = true;
            this.oneByOneLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.oneByOneLabel.Font = new System.Drawing.Font(StringResolver.ReadString(3471), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oneByOneLabel.Location = new System.Drawing.Point(5, 174);
            this.oneByOneLabel.Name = StringResolver.ReadString(7013);
            this.oneByOneLabel.Size = new System.Drawing.Size(65, 13);
            this.oneByOneLabel.TabIndex = 35;
            this.oneByOneLabel.Text = StringResolver.ReadString(6370);
            // 
            // ClayPipeEditor.rotateStartButton
            // 
            this.rotateStartButton.Location = new System.Drawing.Point(3, 13);
            this.rotateStartButton.Name = StringResolver.ReadString(7042);
            this.rotateStartButton.Size = new System.Drawing.Size(75, 28);
            this.rotateStartButton.TabIndex = 46;
            this.rotateStartButton.Text = StringResolver.ReadString(7071);
            this.rotateStartButton.UseVisualStyleBackColor = true;
            this.rotateStartButton.Click += this.OnRotateStartClick;
            // 
            // ClayPipeEditor.rotateEndButton
            // 
            this.rotateEndButton.Location = new System.Drawing.Point(84, 13);
            this.rotateEndButton.Name = StringResolver.ReadString(7096);
            this.rotateEndButton.Size = new System.Drawing.Size(75, 28);
            this.rotateEndButton.TabIndex = 47;
            this.rotateEndButton.Text = StringResolver.ReadString(7121);
            this.rotateEndButton.UseVisualStyleBackColor = true;
            this.rotateEndButton.Click += this.OnRotateEndClick;
            // 
            // ClayPipeEditor.globalDivisionsSlider
            // 
            this.globalDivisionsSlider.UseDecimalFormat = false;
            this.globalDivisionsSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.globalDivisionsSlider.Caption = StringResolver.ReadString(2450);
            this.globalDivisionsSlider.Location = new System.Drawing.Point(5, 123);
            this.globalDivisionsSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.globalDivisionsSlider.Max = 25;
            this.globalDivisionsSlider.Min = 1;
            this.globalDivisionsSlider.Name = StringResolver.ReadString(7142);
            this.globalDivisionsSlider.Size = new System.Drawing.Size(1836, 51);
            this.globalDivisionsSlider.StepCount = 22;
            this.globalDivisionsSlider.TabIndex = 85;
            this.globalDivisionsSlider.Value = 5;
            this.globalDivisionsSlider.ValueChanged += new System.EventHandler(this.OnGlobalDivisionsChanged);
            // 
            // ClayPipeEditor.globalStartRadiusSlider
            // 
            this.globalStartRadiusSlider.UseDecimalFormat = true;
            this.globalStartRadiusSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.globalStartRadiusSlider.Caption = StringResolver.ReadString(2450);
            this.globalStartRadiusSlider.Location = new System.Drawing.Point(5, 18);
            this.globalStartRadiusSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.globalStartRadiusSlider.Max = 100;
            this.globalStartRadiusSlider.Min = 0.001;
            this.globalStartRadiusSlider.Name = StringResolver.ReadString(7173);
            this.globalStartRadiusSlider.Size = new System.Drawing.Size(1836, 54);
            this.globalStartRadiusSlider.StepCount = 99;
            this.globalStartRadiusSlider.TabIndex = 84;
            this.globalStartRadiusSlider.Value = 2;
            this.globalStartRadiusSlider.ValueChanged += new System.EventHandler(this.OnGlobalStartRadiusChanged);
            // 
            // ClayPipeEditor.globalEndRadiusSlider
            // 
            this.globalEndRadiusSlider.UseDecimalFormat = true;
            this.globalEndRadiusSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.globalEndRadiusSlider.Caption = StringResolver.ReadString(2450);
            this.globalEndRadiusSlider.Location = new System.Drawing.Point(5, 72);
            this.globalEndRadiusSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.globalEndRadiusSlider.Max = 100;
            this.globalEndRadiusSlider.Min = 0.001;
            this.globalEndRadiusSlider.Name = StringResolver.ReadString(7218);
            this.globalEndRadiusSlider.Size = new System.Drawing.Size(1836, 51);
            this.globalEndRadiusSlider.StepCount = 99;
            this.globalEndRadiusSlider.TabIndex = 83;
            this.globalEndRadiusSlider.Value = 2;
            this.globalEndRadiusSlider.ValueChanged += new System.EventHandler(this.OnGlobalEndRadiusChanged);
            // 
            // ClayPipeEditor.divisionsSlider
            // 
            this.divisionsSlider.UseDecimalFormat = false;
            this.divisionsSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.divisionsSlider.Caption = StringResolver.ReadString(2450);
            this.divisionsSlider.Location = new System.Drawing.Point(5, 290);
            this.divisionsSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.divisionsSlider.Max = 25;
            this.divisionsSlider.Min = 1;
            this.divisionsSlider.Name = StringResolver.ReadString(7259);
            this.divisionsSlider.Size = new System.Drawing.Size(1836, 53);
            this.divisionsSlider.StepCount = 22;
            this.divisionsSlider.TabIndex = 88;
            this.divisionsSlider.Value = 5;
            this.divisionsSlider.ValueChanged += new System.EventHandler(this.OnDivisionsChanged);
            // 
            // ClayPipeEditor.startRadiusSlider
            // 
            this.startRadiusSlider.UseDecimalFormat = true;
            this.startRadiusSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.startRadiusSlider.Caption = StringResolver.ReadString(2450);
            this.startRadiusSlider.Location = new System.Drawing.Point(5, 187);
            this.startRadiusSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.startRadiusSlider.Max = 100;
            this.startRadiusSlider.Min = 0.001;
            this.startRadiusSlider.Name = StringResolver.ReadString(7284);
            this.startRadiusSlider.Size = new System.Drawing.Size(1836, 49);
            this.startRadiusSlider.StepCount = 99;
            this.startRadiusSlider.TabIndex = 87;
            this.startRadiusSlider.Value = 2;
            this.startRadiusSlider.ValueChanged += new System.EventHandler(this.OnStartRadiusChanged);
            // 
            // ClayPipeEditor.endRadiusSlider
            // 
            this.endRadiusSlider.UseDecimalFormat = true;
            this.endRadiusSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.endRadiusSlider.Caption = StringResolver.ReadString(2450);
            this.endRadiusSlider.Location = new System.Drawing.Point(5, 236);
            this.endRadiusSlider.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.endRadiusSlider.Max = 100;
            this.endRadiusSlider.Min = 0.001;
            this.endRadiusSlider.Name = StringResolver.ReadString(7323);
            this.endRadiusSlider.Size = new System.Drawing.Size(1836, 54);
            this.endRadiusSlider.StepCount = 99;
            this.endRadiusSlider.TabIndex = 86;
            this.endRadiusSlider.Value = 2;
            this.endRadiusSlider.ValueChanged += new System.EventHandler(this.OnEndRadiusChanged);
            // 
            // ClayPipeEditor.rotatePanel
            // 
            this.rotatePanel.Controls.Add(this.rotateStartButton);
            this.rotatePanel.Controls.Add(this.rotateEndButton);
            this.rotatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.rotatePanel.Location = new System.Drawing.Point(5, 343);
            this.rotatePanel.Name = StringResolver.ReadString(1833);
            this.rotatePanel.Size = new System.Drawing.Size(1836, 50);
            this.rotatePanel.TabIndex = 48;
            // 
            // ClayPipeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = StringResolver.ReadString(7358);
            this.Size = new System.Drawing.Size(1856, 879);
            this.Load += this.OnPanelLoad;
            this.messagePanel.ResumeLayout(false);
            this.messagePanel.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.rotatePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        System.Windows.Forms.Label globalParametersLabel;
        System.Windows.Forms.Label oneByOneLabel;

        System.Windows.Forms.Button rotateStartButton;
        System.Windows.Forms.Button rotateEndButton;

        /// <summary>
        /// The three global sliders write the same value to every curve; the three per-curve ones
        /// write only to the curve at selectedIndex.
        /// </summary>
        SliderNumericInput2 globalDivisionsSlider, globalStartRadiusSlider, globalEndRadiusSlider, divisionsSlider, startRadiusSlider, endRadiusSlider;

        System.Windows.Forms.Panel rotatePanel;

        #endregion
    }
}
