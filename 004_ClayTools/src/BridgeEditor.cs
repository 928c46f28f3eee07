/*
 * Runs the editing panel for a bridge between two selected regions, taken either from one
 * subdivision object or from two, and shows the live result. The constructor stores the inputs;
 * the Load handler hides the original objects, measures each end's average normal and centroid,
 * builds a Bridge and previews its Result. Each later handler (divisions slider, guide curve,
 * curve flip, tangent arc, Align picking) changes one bridge setting and then pushes bridge.Result
 * back through SetClayObject. ClosePanel ends any running point or object prompt, shows the
 * originals again and applies the result to the document. The cancelCommand and GetNewDirections
 * flags are shared by the handlers so that interactive prompts stop once the panel closes and do
 * not start twice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using LocalizationGlobal.Localization;
using ClayKernel.Operations.Isolate;
using ClayKernel;
using ClayKernel.Connectivity;

namespace ClayTools
{
    public partial class BridgeEditor : ClayDialogPanel
    {
        #region Global Definitions
        /// <summary>
        /// Second object of a two-object bridge; stays null when both ends come from the one
        /// object, and every use checks it for null.
        /// </summary>
        private SubdivisionMeshObject claySurface;
        private SubdivisionMeshObject clay;
        /// <summary>
        /// Created in the Load handler, so handlers that touch it rely on Load having run first.
        /// </summary>
        private Bridge bridge;
        private RhinoDoc mDoc;
        /// <summary>
        /// Set only by ClosePanel; prompts that return after the panel has closed check it and give
        /// up instead of changing the bridge.
        /// </summary>
        private bool cancelCommand = false;
        /// <summary>
        /// Average normals at the two bridge ends, filled in by the Load handler and used only to
        /// build the tangent arc.
        /// </summary>
        private Vector3d cPointTangent1;
        private Vector3d cPointTangent2;
        /// <summary>
        /// Centroids of the two bridge ends, filled in by the Load handler and used only to build
        /// the tangent arc.
        /// </summary>
        private Point3d tempCenter1;
        private Point3d tempCenter2;

        /// <summary>
        /// Passed to Bridge.SetByEdge in the Load handler; the constructor can clear it when the
        /// bridge comes from a single object.
        /// </summary>
        private bool _edgebased;

        /// <summary>
        /// The caller's selection groups for the first object and the groups built for the second
        /// end; the latter may be null, and both are handed to the Bridge constructor unchanged.
        /// </summary>
        private List<List<int>> claySelectedGroups;
        private List<List<int>> claySurfaceSelectedGroups;


        /// <summary>
        /// Guide curve in use, oriented so that it starts near the first selection; null while no
        /// curve is used, which makes the flip handler do nothing.
        /// </summary>
        private Curve curve;
        /// <summary>
        /// True while UpdateDirections is prompting, so a second Align click cannot start a nested
        /// picking session.
        /// </summary>
        private bool GetNewDirections;

        private Plane[] edgeFramesClay;
        private Plane[] edgeFramesClaySurface;

        /// <summary>
        /// The declaration gives -1 only to direction_2, but the constructor sets all four to -1,
        /// which means "not chosen". These are vertex indices into bridge.PreResult: a start vertex
        /// and a neighbour marking the direction, one pair for each bridge end.
        /// </summary>
        private int vertex_1, direction_1, vertex_2, direction_2 = -1;
        /// <summary>
        /// Positions of the vertices the current prompt accepts; AskVertexId fills it and
        /// OnDynamicDraw reads it while the prompt runs.
        /// </summary>
        private List<Point3d> selectablePoints;
        /// <summary>
        /// Passed to the Bridge constructor as given.
        /// </summary>
        private int useVertex = 1;

        /// <summary>
        /// Id of the tangent arc added to the document, kept so that unchecking the option can
        /// delete it.
        /// </summary>
        private Guid tangentCurveGuid;
        #endregion

        #region Constructors
        #region Constructor
        //*****************************************
        // Begin "Constructor" Method Construction *
        //*****************************************
        internal BridgeEditor(RhinoDoc doc, SubdivisionMeshObject c1, List<List<int>> c1selectedgroups, bool edgebased, bool fromObject1, SubdivisionMeshObject c2 = null)
        {

            mDoc = doc;
            // The designer controls must exist before the constructor goes on, because
            // OnInitialize and the handlers use them.
            InitializeComponent();
            helpTopic = IANClayooCommandHelpContexts.BridgeCommandHelp;

            this.clay = c1;
            // Symmetry is taken from the first object only.
            symmetryInfo = this.clay.GetSymmetry();
            Utils.SliderColorTable.ColorTable();
            this.claySelectedGroups = c1selectedgroups;
            _edgebased = edgebased;

            // For a bridge not built by edge, the second end's groups come from the current
            // selection of each object: only the first object's when no second object is given,
            // otherwise both.
            if (!_edgebased)
            {
                // By default we take the selection of the first object
                this.claySurfaceSelectedGroups = new List<List<int>>();
                this.claySurfaceSelectedGroups.Add(this.clay.GetSelection().Item1);
                
                // The selection of the second object is added when there is one
                if (c2 != null)
                {
                    this.claySurface = c2;
                    this.claySurfaceSelectedGroups.Add(this.claySurface.GetSelection().Item1);
                }
            }
            else
            {
                // When built by edge and a second object is given, it is stored, but
                // claySurfaceSelectedGroups is not filled here.
                if (c2 != null)
                    this.claySurface = c2;

                // Coming from a single object the bridge is not built by edge
                // and no second selection is used.
                if (fromObject1)
                {
                    // Coming from a single object turns the edge mode off and passes no second
                    // selection to Bridge.
                    _edgebased = false;
                    claySurfaceSelectedGroups = null;
                }
                    
            }

            // Initialization members
            this.vertex_1 = direction_1 = vertex_2 = direction_2 = -1;
        }
        //*****************************************
        //  End "Constructor" Method Construction  *
        //*****************************************
        #endregion

        #region Localization
        //***********************************************
        // Begin "OnInitialize" Method Construction     *
        //***********************************************
        protected override void OnInitialize()
        {
            // Replaces the designer's fixed captions with localized strings; the slider and
            // checkbox texts set in InitializeComponent are only defaults.
            SetTitle(LocalizationGlobal.Localization.Localize.sClayoo_Bridge);

            //slider
            udSlider.Caption = LocalizationGlobal.Localization.Localize.Divisions;

            //checkboxes
            cb_FlipCurve.Text = LocalizationGlobal.Localization.Localize.Flip_Curve;
            cb_UseCurve.Text = LocalizationGlobal.Localization.Localize.Use_a_curve;
            cb_TangentCurve.Text = LocalizationGlobal.Localization.Localize.sTangent_curve;

            // Gives the Align button a hover text, shown after 0.5 s and kept for 5 s, even when
            // the panel is not the active window.
            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(btn_Align, LocalizationGlobal.Localization.Localize.Align);
        }
        //***********************************************
        // End "OnInitialize" Method Construction       *
        //***********************************************
        #endregion

        #endregion

        #region Events

        #region Interaction
        //***********************************************
        // Begin "ControlBridgeBO_Load" Event Construction       *
        //***********************************************
        private void ControlBridgeBO_Load(object sender, EventArgs e)
        {
            // The gumball stays off while the panel is open; ClosePanel turns it back on.
            GumballManager.GetInstance().SetEnabled(false);

            // Hide the base objects while the bridge is previewed
            mDoc.Objects.Hide(clay.Id, true);
            if (this.claySurface != null)
                mDoc.Objects.Hide(claySurface.Id, true);

            // The session's selection mode decides how normals and centroids are measured, and in
            // the one-object case how selected elements are split into groups.
            var selectionMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;

            // With a second object, each end is measured on its own object's current selection.
            if (this.claySurface != null)
            {
                // Both ends come from the selections of the two objects
                cPointTangent1 = SelectionGeometry.GetAverageNormal(clay.ClayGeometry, clay.GetSelection().Item1, selectionMode);
                tempCenter1 = SelectionGeometry.GetCentroid(clay.ClayGeometry, clay.GetSelection().Item1, selectionMode);
                cPointTangent2 = SelectionGeometry.GetAverageNormal(claySurface.ClayGeometry, claySurface.GetSelection().Item1, selectionMode);
                tempCenter2 = SelectionGeometry.GetCentroid(claySurface.ClayGeometry, claySurface.GetSelection().Item1, selectionMode);

                // The Bridge receives both selection lists and the second geometry; its Result is
                // the mesh that the panel previews.
                this.bridge = new Bridge(clay.ClayGeometry,
                          this.claySelectedGroups,
                          this.claySurfaceSelectedGroups,
                          this.useVertex, this.claySurface.ClayGeometry);
            }
            else
            {
                // Get all selected vertexes for the current object
                // with the same connection criterion as in the matching command selection
                ClayKernel.Connectivity.Connectivity.ConnectionType connType;
                // Edge selection mode groups the selection by edge connectivity; any other mode
                // groups it by face connectivity.
                if (selectionMode == ClayKernel.SelectionMode.Edge)
                    connType = ClayKernel.Connectivity.Connectivity.ConnectionType.Edge;
                else if (selectionMode == ClayKernel.SelectionMode.Edge)
                    connType = ClayKernel.Connectivity.Connectivity.ConnectionType.Edge;
                else
                    connType = ClayKernel.Connectivity.Connectivity.ConnectionType.Face;

                // Both ends come from the connected groups of the one object
                var connectedGroups =
                    Connectivity.GetConnectedSelectedGroups(clay.ClayGeometry, clay.GetSelection().Item1,
                                                            connType);
                // The one-object case needs at least two connected groups: the first becomes end 1
                // and the second becomes end 2, and fewer groups make the [1] access throw.
                cPointTangent1 = SelectionGeometry.GetAverageNormal(clay.ClayGeometry, connectedGroups[0], selectionMode);
                tempCenter1 = SelectionGeometry.GetCentroid(clay.ClayGeometry, connectedGroups[0], selectionMode);
                cPointTangent2 = SelectionGeometry.GetAverageNormal(clay.ClayGeometry, connectedGroups[1], selectionMode);
                tempCenter2 = SelectionGeometry.GetCentroid(clay.ClayGeometry, connectedGroups[1], selectionMode);

                // Without a second geometry the Bridge builds both ends on the first object.
                this.bridge = new Bridge(clay.ClayGeometry,
                this.claySelectedGroups,
                this.claySurfaceSelectedGroups,
                this.useVertex, null);
            }

            // The edge flag is applied after construction, and the first preview is taken only
            // after it is set.
            this.bridge.SetByEdge(this._edgebased);

            // Shows the first bridge result with the first object's attributes in place of the
            // hidden originals.
            SetClayObject(this.bridge.Result, clay.Attributes);
        }
        //***********************************************
        // End "ControlBridgeBO_Load" Event Construction       *
        //***********************************************

        //***********************************************
        // Begin "btn_Preview_Click" Event Construction       *
        //***********************************************
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            // A click while picking is already running is ignored, so prompts do not nest.
            if (GetNewDirections)
                return;
            // Clearing the picks first means that a cancelled or failed pick leaves all four
            // entries at -1.
            vertex_1 = direction_1 = vertex_2 = direction_2 = -1;

            UpdateDirections();

            // The order the bridge expects is start vertex 1, direction vertex 1, start vertex 2,
            // direction vertex 2; after a cancel it is {-1, -1, -1, -1}.
            int[] order = new int[] { vertex_1, direction_1, vertex_2, direction_2 };
            this.bridge.SetNewOrder(order);

            SetClayObject(this.bridge.Result, clay.Attributes);

            mDoc.Views.Redraw();
        }
        //***********************************************
        // End "btn_Preview_Click" Event Construction       *
        //***********************************************

        //***********************************************
        // Begin "OnDynamicDraw" Event Construction       *
        //***********************************************
        void OnDynamicDraw(object sender, GetPointDrawEventArgs e)
        {
            // Draws the picks made so far during each point prompt, using positions in
            // bridge.PreResult, which are the same indices AskVertexId offers.
            if (vertex_1 != -1)
            {
                var point = this.bridge.PreResult.Vertices[vertex_1].Location;
                e.Display.DrawPoint(point, Color.Red);
            }
            if (vertex_2 != -1)
            {
                var point = this.bridge.PreResult.Vertices[vertex_2].Location;
                e.Display.DrawPoint(point, Color.Red);
            }
            // The arrow starts at vertex_1 and points, as a unit vector, toward the chosen
            // neighbour; it is drawn only after direction_1 is chosen, and by then vertex_1 is
            // always set.
            if (direction_1 != -1)
            {
                var vector =
                    this.bridge.PreResult.Vertices[direction_1].Location -
                    this.bridge.PreResult.Vertices[vertex_1].Location;
                vector.Unitize();
                e.Display.DrawDirectionArrow(
                    this.bridge.PreResult.Vertices[vertex_1].Location,
                    vector, Color.Azure);
            }
            // The candidate under the cursor turns yellow only when the cursor point equals it
            // exactly, which point snapping makes possible.
            foreach (var point in selectablePoints)
            {
                if (e.CurrentPoint == point)
                    e.Display.DrawPoint(point, Color.Yellow);
                else
                    e.Display.DrawPoint(point, Color.Gainsboro);
            }
        }
        //***********************************************
        // End "OnDynamicDraw" Event Construction       *
        //***********************************************

        //***********************************************
        // Begin "btn_Cut_CheckChanged" Event Construction       *
        //***********************************************
        private void btn_Cut_CheckChanged(object sender, EventArgs e)
        {
            // Checking the box starts a curve prompt in Rhino; unchecking removes the curve from
            // the bridge and ends any prompt that is still running.
            if (cb_UseCurve.Checked)
            {
                RhinoApp.ReleaseMouseCapture();

                RhinoApp.SetFocusToMainWindow();

                cb_FlipCurve.Enabled = true;
                // Get guide curve
                ObjRef objref;
                // Only a cancel counts as giving up here; any other result goes on to read the
                // curve from objref.
                if (RhinoGet.GetOneObject(LocalizationGlobal.Localization.Localize.sSelect_a_Curve, false, ObjectType.Curve,
                                          out objref) == Result.Cancel)
                {
                    // Unchecks the box without running this handler again, because btn_UncheckCut
                    // detaches it first.
                    btn_UncheckCut();
                }
                else
                {
                    // If the panel closed while the prompt was open, the bridge is left as it is.
                    if (cancelCommand)
                        return;
                    var initialCurve = objref.Curve();

                    if (initialCurve == null)
                    {
                        btn_UncheckCut();
                    }
                    else
                    {
                        // The curve has to start near the first selection
                        var target1 = SelectionGeometry.GetCentroid(
                            clay.ClayGeometry, bridge.SelectedVerts1, ClayKernel.SelectionMode.Edge);

                        // Example: with the centroid 10 units from the curve's start and 2 from
                        // its end, dist2 < dist1, so the curve is reversed and now starts at the
                        // near point.
                        var dist1 = target1.DistanceTo(initialCurve.PointAtStart);
                        var dist2 = target1.DistanceTo(initialCurve.PointAtEnd);
                        curve = initialCurve;
                        if (dist2 < dist1)
                            curve.Reverse();

                        // A curve-guided bridge gets at least 3 divisions: a slider value of 1 or
                        // 2 is raised to 3 and the bridge is set to match.
                        if ((int)udSlider.Value < 3)
                        {
                            udSlider.Value = 3;
                            bridge.Divisions = 3;
                        }
                        bridge.SetByCurve(true, curve);
                    }
                }
            }
            else
            {
                curve = null;
                cb_FlipCurve.Enabled = false;
                bridge.SetByCurve(false, null);
                // Sends Enter to end a prompt that is still running, such as a vertex pick started
                // by Align.
                if (RhinoGet.InGet(RhinoDoc.ActiveDoc))
                    RhinoApp.SendKeystrokes("\r", true);
            }
            // Every path through the handler, including a cancel, ends by refreshing the preview
            // and the views.
            SetClayObject(this.bridge.Result, clay.Attributes);
            mDoc.Views.Redraw();
        }
        //***********************************************
        // End "btn_Cut_CheckChanged" Event Construction       *
        //***********************************************

        //***********************************************
        // Begin "cb_FlipCurve_CheckChanged" Event Construction       *
        //***********************************************
        private void cb_FlipCurve_CheckChanged(object sender, EventArgs e)
        {
            // With no guide curve the flip does nothing, so toggling the box before a curve is
            // picked has no effect.
            if (curve == null)
                return;
            // Reversing swaps the ends that the bridge matches to the two selections, and the
            // reversed curve is applied again.
            curve.Reverse();
            bridge.SetByCurve(true, curve);

            SetClayObject(this.bridge.Result, clay.Attributes);
            mDoc.Views.Redraw();
        }
        //***********************************************
        // End "cb_FlipCurve_CheckChanged" Event Construction       *
        //***********************************************

        //***********************************************
        // Begin "ClosePanel" Event Construction       *
        //***********************************************
        public sealed override void ClosePanel(bool strict)
        {

            // Ends any running prompt first; AskVertexId and the curve handler then see
            // cancelCommand and return without changing the bridge.
            if (RhinoGet.InGet(RhinoDoc.ActiveDoc))
                RhinoApp.SendKeystrokes("\r", true);

            // Must be set before the prompts return, so they treat the end of their Get as a close
            // and not as a pick.
            cancelCommand = true;

            // before the command deactivates, show all hidden object instances
            foreach (var id in GetObjectIds())
                mDoc.Objects.Show(id, false);

            // The list of objects passed to ApplyToDocument matches the inputs: the first object,
            // plus the second one when there is a second object.
            if (clay != null)
            {
                if (claySurface != null)
                    ApplyToDocument(strict, LocalizationGlobal.Localization.Localize._ClayBridge,
                            new List<ObjRef>
                                     {
                                         new ObjRef(clay.Id),
                                         new ObjRef(claySurface.Id)
                                     });
                else
                    ApplyToDocument(strict, LocalizationGlobal.Localization.Localize._ClayBridge,
                            new List<ObjRef>
                                     {
                                         new ObjRef(clay.Id),
                                     });
            }
            else
                ApplyToDocument(strict, LocalizationGlobal.Localization.Localize._ClayBridge,
                        new List<ObjRef>());

            // Undoes the gumball change made in the Load handler.
            GumballManager.GetInstance().SetEnabled(true);
            // After the base class has closed, the panel disposes itself, so it must not be used
            // again.
            base.ClosePanel(false);
            Dispose(true);
        }
        //***********************************************
        // End "ClosePanel" Event Construction       *
        //***********************************************

        //***********************************************
        // Begin "UpdateDirections" Method Construction       *
        //***********************************************
        private void UpdateDirections()
        {
            // The flag is cleared at the end of this method, however far the picking got.
            GetNewDirections = true;

            // Clay tags are hidden while picking and shown again at the end of the method.
            ClayooPlugIn.Session.Options.ShowClayTag = false;

            // Copies are made because the candidate lists are narrowed with RemoveAll below, and
            // that must not change the bridge's own selection lists.
            var pre1 =
                new List<int>(bridge.SelectedVerts1);
            var pre2 =
                new List<int>(bridge.SelectedVerts2);

            vertex_1 = AskVertexId(LocalizationGlobal.Localization.Localize.Select_first_point, pre1);

            // A cancel at any step resets all four picks to -1, so a partial result is never kept.
            if (vertex_1 == -1)
            {
                vertex_1 = direction_1 = vertex_2 = direction_2 = -1;
            }
            else
            {
                // The direction must be a vertex of the first selection that is a neighbour of
                // vertex_1 in PreResult, not vertex_1 itself. Example: if pre1 is {4, 7, 9, 12}
                // and vertex 7's neighbours are {4, 8, 12}, only 4 and 12 stay selectable.
                var sverts = new List<int>(bridge.PreResult.VertexConnectedVertices(vertex_1, bridge.PreResult.GetTag()));

                // Only the neighbours of the selected vert stay selectable
                pre1.RemoveAll(vertexId =>
                                vertexId == vertex_1 || !sverts.Contains(vertexId));
                direction_1 = AskVertexId(LocalizationGlobal.Localization.Localize.Select_first_direction, pre1);
                if (direction_1 == -1)
                {
                    vertex_1 = direction_1 = vertex_2 = direction_2 = -1;
                }
                else
                {
                    // The second start vertex is picked from the full second selection, unaffected
                    // by the first end's narrowing.
                    vertex_2 = AskVertexId(LocalizationGlobal.Localization.Localize.Select_second_point, pre2);
                    if (vertex_2 == -1)
                    {
                        vertex_1 = direction_1 = vertex_2 = direction_2 = -1;
                    }
                    else
                    {
                        sverts = new List<int>(bridge.PreResult.VertexConnectedVertices(vertex_2, bridge.PreResult.GetTag()));

                        // Only the neighbours of the selected vert stay selectable
                        pre2.RemoveAll(vertexId =>
                                        vertexId == vertex_2 || !sverts.Contains(vertexId));

                        direction_2 = AskVertexId(LocalizationGlobal.Localization.Localize.Select_second_direction, pre2);

                        // Cancelling the last pick also discards the three picks made before it.
                        if (direction_2 == -1)
                            vertex_1 = direction_1 = vertex_2 = direction_2 = -1;
                    }
                }
            }
            // Restores the tag display and allows the next Align click.
            ClayooPlugIn.Session.Options.ShowClayTag = true;
            GetNewDirections = false;
        }
        //***********************************************
        // End "UpdateDirections" Method Construction       *
        //***********************************************

        //***********************************************
        // Begin "AskVertexId" Method Construction       *
        //***********************************************
        private int AskVertexId(string prompt, List<int> preSelectedVertexIds, bool outer = false)
        {
            // Remove all mouse captures
            RhinoApp.ReleaseMouseCapture();

            // An empty or null candidate list counts as a cancel and returns -1 without prompting.
            if (preSelectedVertexIds == null ||
                preSelectedVertexIds.Count == 0)
                return -1;

            // With outer set, the points shown come from bridge.Result; by default they come from
            // bridge.PreResult, which is where the snap points and the lookup dictionary always
            // take positions from.
            if (outer)
            {
                selectablePoints =
                    new List<Point3d>();
                foreach (var vertexId in preSelectedVertexIds)
                {
                    selectablePoints.Add(
                        this.bridge.Result.Vertices[vertexId].Location);
                }
            }
            else
            {
                selectablePoints =
                new List<Point3d>();
                foreach (var vertexId in preSelectedVertexIds)
                {
                    selectablePoints.Add(
                        this.bridge.PreResult.Vertices[vertexId].Location);
                }
            }
          
            // The prompt draws the picks and candidates through OnDynamicDraw while the user moves
            // the cursor.
            var gp = new GetPoint();
            gp.DynamicDraw += OnDynamicDraw;
            // Clears a temporary points list to send to the gp.AddSnapPoints() method.
            gp.ClearSnapPoints();
            // Point snapping is turned on so that a click lands exactly on a candidate position,
            // which lets the exact dictionary lookup below find it.
            Rhino.ApplicationSettings.ModelAidSettings.Osnap = true;
            Rhino.ApplicationSettings.ModelAidSettings.OsnapModes = Rhino.ApplicationSettings.OsnapModes.Point;

            // Maps each candidate position back to its vertex index; Dictionary.Add throws if two
            // candidate vertices share the same location.
            var dict = new Dictionary<Point3d, int>();
            foreach (var vertexId in preSelectedVertexIds)
            {
                dict.Add(this.bridge.PreResult.Vertices[vertexId].Location, vertexId);
                gp.AddSnapPoint(this.bridge.PreResult.Vertices[vertexId].Location);
            }
            
            var stop = false;
            var returnVertId = -1;

            // Repeats the prompt until the user clicks exactly on a candidate or cancels; clicks
            // elsewhere and other results just prompt again.
            while (!stop)
            {
                gp.SetCommandPrompt(prompt);
                GetResult rc = gp.Get();
                if (rc == GetResult.Point)
                {
                    Point3d cp = gp.Point();
                    if (dict.ContainsKey(cp))
                    {
                        stop = true;
                        returnVertId = dict[cp];
                    }
                }
                else if (rc == GetResult.Cancel)
                {
                    // A cancel, including the Enter sent by ClosePanel or the curve handler, ends
                    // the loop with -1.
                    gp = null;
                    stop = true;
                    returnVertId = -1;
                }
            }
            // Once the panel has closed, any picked vertex is thrown away and -1 is returned.
            gp = null;
            // Exit the selection
            if (cancelCommand)
                return -1;
            return (returnVertId);
        }
        //***********************************************
        // End "AskVertexId" Method Construction       *
        //***********************************************

        //***********************************************
        // Begin "btn_TangentCurveCheckChanged" Event Construction       *
        //***********************************************
        private void btn_TangentCurveCheckChanged(object sender, EventArgs e)
        {
            // Checking the box builds an arc from the two end centroids and normals measured in
            // the Load handler, adds it to the active document and selects it. It then checks Use
            // a curve, which runs the curve handler and its prompt.
            if (cb_TangentCurve.Checked)
            {
                var tangentCurve =
                this.bridge.GetTangentArc(tempCenter1, tempCenter2,
                                          cPointTangent1, cPointTangent2);

                tangentCurveGuid = RhinoDoc.ActiveDoc.Objects.AddCurve(tangentCurve);

                RhinoDoc.ActiveDoc.Objects.Select(tangentCurveGuid);

                cb_UseCurve.Checked = true;
            }
            else
            {
                // Unchecking deletes the arc added earlier and unchecks Use a curve, which runs
                // the curve handler's branch that removes the curve from the bridge.
                RhinoDoc.ActiveDoc.Objects.Delete(tangentCurveGuid, true);

                cb_UseCurve.Checked = false;
            }
        }
        //***********************************************
        // End "btn_TangentCurveCheckChanged" Event Construction       *
        //***********************************************

        //***********************************************
        // Begin "btn_UncheckCut" Method Construction       *
        //***********************************************
        private void btn_UncheckCut()
        {
            // The handler is detached while the box is unchecked, so the change does not run the
            // removal branch of btn_Cut_CheckChanged; it is attached again afterwards.
            cb_UseCurve.CheckedChanged -= btn_Cut_CheckChanged;
            cb_UseCurve.Checked = false;
            cb_FlipCurve.Enabled = false;
            cb_UseCurve.CheckedChanged += btn_Cut_CheckChanged;
        }
        //***********************************************
        // End "btn_UncheckCut" Method Construction       *
        //***********************************************

        //***********************************************
        // Begin "iUDDivisions_ValueChanged" Event Construction       *
        //***********************************************
        private void iUDDivisions_ValueChanged(object sender, EventArgs e)
        {
            // The slider value is rounded to whole divisions; Math.Round rounds to even, so 2.6
            // gives 3 and 2.5 gives 2. The designer limits the slider to 1 through 25.
            this.bridge.SetDivisions(
                (int)(Math.Round(udSlider.Value)));
            
            SetClayObject(this.bridge.Result, clay.Attributes);
        }
        //***********************************************
        // End "iUDDivisions_ValueChanged" Event Construction       *
        //***********************************************
        #endregion

        #endregion

        #region Methods
        //***************************************************************
        // Begin "Getting OBJECT-IDS (ONLY MAIN-)" Method Construction  *
        //***************************************************************
        internal override List<Guid> GetObjectIds()
        {
            // ClosePanel uses this list to show the originals again, so it holds only the input
            // objects and never the preview.
            List<Guid> id = new List<Guid>();

            if (this.clay != null)
                id.Add(clay.Id);

            if (claySurface != null)
                id.Add(claySurface.Id);

            return id;
        }
        //***************************************************************
        // End "Getting OBJECT-IDS (ONLY MAIN-)" Method Construction    *
        //***************************************************************

        #endregion
    }
}
