/*
 * Replaces Rhino's automatic gumball with custom gizmos placed over the selected components of
 * each selected clay object, and applies gizmo drags to those objects. SetLock is the entry point:
 * it builds gizmos through CreateGizmoGumballs, or updates them through RefreshGumballs. For each
 * object, the tool keeps an edit session built from that object plus one gizmo per group of
 * selected components that share a normal. GumballToClayMapping indexes every gizmo back to its
 * object and group. Dragging one gizmo moves all the others the same way: OnSelectionChanged opens
 * an undo record and hides the originals, OnSelectionCleared and OnSelectionAdded edit the
 * sessions, and OnSelectionFinished writes the sessions back to the document and rebuilds the
 * gizmos. undoGumballMapping, _undoSelObjs and GroupNormalPts share one index per selected object,
 * so they must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using ApplicationSettings = Rhino.ApplicationSettings;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using ClayKernel;
using ClayKernel.Connectivity;
using ClayKernel.Selection;
using LocalizationGlobal.Localization;
using Utils;

namespace ClayTools
{

    /// <summary>
    /// All gizmos in GumballToClayObjectMapping act as one: a drag on any of them is repeated on
    /// every other gizmo of the same kind.
    /// </summary>
    internal sealed class GumballReplacementTool : GumballManager
    {
        /// <summary>
        /// One entry per selected object, in the order of _undoSelObjs. Item1 is the edit session
        /// that takes the edits. Item2 holds that object's gizmos, in the order of its
        /// GroupNormalPts entries flattened: connected group first, then normal key.
        /// </summary>
        private readonly List<Tuple<ClayEditSession, List<GizmoBase>>> undoGumballMapping = new List<Tuple<ClayEditSession, List<GizmoBase>>>();
        /// <summary>
        /// Maps each gizmo instance to (index into undoGumballMapping, index into that entry's
        /// gizmo list). The second number is passed as the group index to TransformFaces,
        /// ExtrudeGroup and TransformEdges. This map is replaced whole by GumballToClayMapping.
        /// </summary>
        private Dictionary<GizmoBase, Tuple<int, int>> GumballToClayObjectMapping;
        /// <summary>
        /// Indexed as [object][connected region]. Each dictionary maps a normal to the component
        /// ids in that region with that normal. Because each dictionary uses customComparer,
        /// normals it treats as parallel share one key, and so share one gizmo.
        /// </summary>
        private readonly List<List<Dictionary<Vector3d, List<int>>>> GroupNormalPts = new List<List<Dictionary<Vector3d, List<int>>>>();
        /// <summary>
        /// Per-object copy of each session's ResolveEdgeSelection, taken when the map was last
        /// rebuilt. CheckSelChanged compares the live selection against it.
        /// </summary>
        private readonly List<List<int>> undoClayGroups = new List<List<int>>();

        /// <summary>
        /// The document objects the gizmos were built for. They are hidden while a drag runs, then
        /// replaced in OnSelectionFinished with the sessions' working objects.
        /// </summary>
        private readonly List<SubdivisionMeshObject> _undoSelObjs = new List<SubdivisionMeshObject>();

        /// <summary>
        /// The handle that was picked when the drag began. Later handlers use it to apply the same
        /// handle to every other gizmo.
        /// </summary>
        private PlaneGumball.HandleKind _mode_prev;

        /// <summary>
        /// The tolerance is 2π/20, about 0.314, which is one twentieth of a full turn in radians.
        /// </summary>
        IEqualityComparer<Vector3d> customComparer = new ParallelVectorsComparer(2 * Math.PI / 20);

        internal GumballReplacementTool()
        {
        }

        #region Accessors
        /// <summary>
        /// Returns the live list itself, so callers see every later rebuild.
        /// </summary>
        internal List<Tuple<ClayEditSession, List<GizmoBase>>> TargetGroups
        {
            get { return undoGumballMapping; }
        }
        #endregion
        /// <summary>
        /// If the auto gumball option is off or the tool is disabled, this only records the mode.
        /// Otherwise, a real mode change is pushed to every existing gizmo and the gizmos are
        /// refreshed.
        /// </summary>
        internal override void OnModeChanged(DisplayMode2 mode)
        {
            if (!ClayooPlugIn.Session.Options.AutoGumballEnabled || !Enabled)
            {
                GumballManager.Mode = mode;
                // Switching to Expanded mode always clears the lock. RefreshGumballs honours the
                // lock in every other mode.
                if (GumballManager.Mode == DisplayMode2.Expanded && IsLock)
                {
                    IsLock = false;
                }
                return;
            }
            // Leaving here on a repeat of the current mode avoids a refresh that would do nothing.
            if (mode == GumballManager.Mode)
                return;
            GumballManager.Mode = mode;
            if (undoGumballMapping != null && undoGumballMapping.Count > 0)
            {
                foreach (var KMObjectGumball in undoGumballMapping)
                {
                    foreach (var gumball in KMObjectGumball.Item2)
                    {
                        gumball.GumballMode = mode;
                    }
                }
            }
            // There is no forced rebuild here. RefreshGumballs replaces every gizmo whose type
            // doesn't match the new mode and keeps the rest.
            SetLock(false);

        }

        /// <summary>
        /// forceRedraw throws away all gizmos and sessions and builds them again from the current
        /// selection. Without it, gizmos are built only when none exist, and are otherwise
        /// refreshed unless IsLock is set.
        /// </summary>
        internal override void SetLock(bool forceRedraw = false)
        {
            if (!ClayooPlugIn.Session.Options.AutoGumballEnabled)
            {
                // With the option off, everything is torn down. Clearing _undoSelObjs also makes
                // the next CheckSelChanged report a change, because the counts then differ.
                ResetGumballs();
                _undoSelObjs.Clear();
                return;
            }
            if (!Enabled)
                return;
            /** Gumball item is enabled and if Autogumball setting is also enabled **/
            List<SubdivisionMeshObject> kmObjects = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
            if (kmObjects.Count == 0)
            {
                if (undoGumballMapping.Count > 0)
                {
                    // Enable(false) unsubscribes the gizmos. Enabled is then set back to true, so
                    // the next non-empty selection gets past the Enabled check above.
                    // undoGumballMapping is left as it is.
                    Enable(false);
                }
                Enabled = true;
                return;
            }

            if (Enabled)
            {
                // OnSelectionFinished calls with forceRedraw true, so the gizmos are rebuilt from
                // the objects just written back to the document.
                if ((undoGumballMapping.Count == 0) || (_undoSelObjs.Count == 0) || forceRedraw)
                {
                    ResetGumballs();
                    undoGumballMapping.Clear();
                    _undoSelObjs.Clear();
                    CreateGizmoGumballs(kmObjects);
                }
                if (IsLock)
                    return;
                // This also runs right after a fresh build. By then CheckSelChanged usually finds
                // nothing new, so the gizmos are only re-checked against the mode.
                RefreshGumballs(kmObjects);
            }
        }


        /// <summary>
        /// function to create gizmo gumball
        /// </summary>
        /// <param name="kmObjects"></param>
        private void CreateGizmoGumballs(List<SubdivisionMeshObject> kmObjects)
        {
            /*Space out and turn off auto-gummball after drawn, shoud not appear when we move*/
            if (GumballManager.Mode == DisplayMode2.Detailed)
                return;
            // Turns off Rhino's own auto gumball so it doesn't draw alongside these gizmos.
            // Detailed mode returns before this line and builds nothing.
            ApplicationSettings.ModelAidSettings.AutoGumballEnabled = false;
            // GroupNormalPts must be empty here: in component modes each loop pass adds exactly
            // one entry, which keeps GroupNormalPts[i] matched to kmObjects[i].
            GroupNormalPts.Clear();
            for (int i = 0; i < kmObjects.Count; i++)
            {

                var kmObject = kmObjects[i];
                // The first object whose selection fails the check for the current mode ends the
                // whole build. GumballToClayMapping is then not rebuilt, and Enabled is not set.
                if (!Selection.CheckSelection(kmObject.ClayGeometry, kmObject.GetSelectionData(), ClayooPlugIn.Session.Options.CurrentSelectionMode))
                {
                    return;
                }
                var drawablevertices = kmObject.GetSelection().Item1;
                var gumballListinObj = new List<GizmoBase>();
                // Added before the session, so _undoSelObjs[i] and undoGumballMapping[i] refer to
                // the same object.
                _undoSelObjs.Add(kmObject);
                ClayEditSession wrapper;
                // The session wraps a new object constructed from the selected one, using the
                // constructor of its own type. The second argument is true only in Compact mode,
                // which matches the SetDuplicateAttributes call that RefreshGumballs makes for
                // PlaneGumball.
                if (kmObject is SymmetricClayObject)
                {
                    wrapper = new ClayEditSession(new SymmetricClayObject(kmObject as SymmetricClayObject), GumballManager.Mode == DisplayMode2.Compact);
                }
                else
                {
                    wrapper = new ClayEditSession(new ClayMesh(kmObject as ClayMesh), GumballManager.Mode == DisplayMode2.Compact);
                }
                Plane plane;
                // In object mode one handle sits at the centroid of all vertices, on a world-Z
                // plane. The session here wraps the copy made above.
                if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Object)
                {
                    // Lists every vertex index. For example, 8 vertices give [0..7], so the
                    // centroid is that of the whole object.
                    var numverts = kmObject.ClayGeometry.Vertices.Length;
                    var vertlist = new int[numverts];
                    for (var j = 0; j < numverts; j++)
                        vertlist[j] = j;
                    var centerPoint = SelectionGeometry.GetCentroid(kmObject.ClayGeometry, vertlist.ToList(), SelectionMode.Vertex);
                    plane = new Plane(centerPoint, new Vector3d(0, 0, 1));

                    var gumball = GreateGumball(plane);
                    SubscribeEvents(gumball);
                    gumballListinObj.Add(gumball);
                    undoGumballMapping.Add(new Tuple<ClayEditSession, List<GizmoBase>>(wrapper, gumballListinObj));
                }
                else
                {
                    // This adds the slot for object i. SplitIntoGroups then sees index == Count -
                    // 1 and clears that slot instead of adding a second one.
                    GroupNormalPts.Add(new List<Dictionary<Vector3d, List<int>>>());
                    SplitIntoGroups(i, kmObject, drawablevertices);
                    // Gizmos are added per connected region, then per normal key. RefreshGumballs
                    // and the gizmo map count the slots in this same order.
                    foreach (var normalGroups in GroupNormalPts[i])
                    {
                        foreach (var group in normalGroups)
                        {
                            var pts = group.Value;

                            var centralPoint = SelectionGeometry.GetCentroid(kmObject.ClayGeometry, pts);
                            var normal = SelectionGeometry.GetAverageNormal(kmObject.ClayGeometry, pts);
                            // The fallback to a world-Z plane applies whenever GetDrawPlane
                            // returns an invalid plane, for example when the averaged normal is
                            // zero.
                            plane = GetDrawPlane(centralPoint, normal);
                            if (!plane.IsValid)
                                plane = new Plane(centralPoint, new Vector3d(0, 0, 1));
                            var gumball = GreateGumball(plane);
                            SubscribeEvents(gumball);
                            gumballListinObj.Add(gumball);

                        }
                    }
                    // Gets its own copy of the gizmo list, which RefreshGumballs later edits slot
                    // by slot.
                    var kmGumballTpl = new Tuple<ClayEditSession, List<GizmoBase>>(wrapper, new List<GizmoBase>(gumballListinObj));
                    undoGumballMapping.Add(kmGumballTpl);
                }
            }
            Enabled = true; /*RUN THIS AFTER*/
            // Must run after all sessions exist, because it indexes the sessions and records each
            // one's resolved selection.
            GumballToClayMapping();
        }

        /// <summary>
        /// Splits the selected components of an object into connected groups, each keyed by normal direction
        /// </summary>
        /// <param name="index"></param>
        /// <param name="kmObject"></param>
        /// <param name="drawablevertices"></param>
        private void SplitIntoGroups(int index, SubdivisionMeshObject kmObject, List<int> drawablevertices)
        {
            // index may be at most the current count. It appends a slot when index equals the
            // count and clears the existing slot otherwise.
            if (index == GroupNormalPts.Count)
                GroupNormalPts.Add(new List<Dictionary<Vector3d, List<int>>>());
            else
                GroupNormalPts[index].Clear();

            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Object)
            {
                // In object mode there is a single group. It holds component id 1 and is keyed by
                // that component's average normal. Callers in object mode use only slot 0.
                var normal = SelectionGeometry.GetAverageNormal(kmObject.ClayGeometry, new List<int> { 1 });
                var group = new Dictionary<Vector3d, List<int>>(customComparer);
                group.Add(normal, new List<int> { 1 });
                GroupNormalPts[index].Add(group);
                return;
            }

            // Selected faces are joined into regions through shared edges. Every other component
            // mode joins through shared faces.
            var connectionType = ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Face
                ? Connectivity.ConnectionType.Edge
                : Connectivity.ConnectionType.Face;
            foreach (var connectedGroup in Connectivity.GetConnectedSelectedGroups(kmObject.ClayGeometry, drawablevertices, connectionType))
            {
                // One dictionary per connected region. For example, a top face and a side face
                // selected together form one region, but they get two keys, and so two gizmos,
                // unless the comparer treats their normals as parallel.
                GroupNormalPts[index].Add(new Dictionary<Vector3d, List<int>>(customComparer));
                var last = GroupNormalPts[index].Count - 1;
                foreach (var id in connectedGroup)
                {
                    // The normal is taken per single component, so components within a region are
                    // grouped by their own direction rather than the region's average.
                    var normal = SelectionGeometry.GetAverageNormal(kmObject.ClayGeometry, new List<int> { id });
                    if (GroupNormalPts[index][last].ContainsKey(normal))
                        GroupNormalPts[index][last][normal].Add(id);
                    else
                        GroupNormalPts[index][last].Add(normal, new List<int> { id });
                }
            }
        }

        /// <summary>
        /// Create acutal gumball
        /// </summary>
        /// <param name="drawplane"></param>
        /// <returns></returns>
        private GizmoBase GreateGumball(Plane drawplane)
        {
            // The mode chooses the gizmo type: MoveGumball for Default, PlaneGumball for Compact,
            // PlaneGumball2 for Expanded. Detailed and any other mode give null.
            GizmoBase gumball;
            switch (GumballManager.Mode)
            {
                case DisplayMode2.Default:
                    gumball = new MoveGumball(drawplane, true);
                    break;
                case DisplayMode2.Compact:
                    gumball = new PlaneGumball(drawplane, true);
                    break;
                case DisplayMode2.Expanded:
                    gumball = new PlaneGumball2(drawplane, true);
                    break;
                case DisplayMode2.Detailed:
                    return null;
                default:
                    return null;
            }
            return gumball;
        }

        /// <summary>
        /// When CheckSelChanged reports a change, the sessions are rebuilt with empty gizmo lists,
        /// and each list is filled with one null slot per normal group. Then, for every object, the
        /// groups are recomputed, the session is re-initialized, and any slot whose gizmo doesn't
        /// match the current mode gets a new gizmo.
        /// </summary>
        private void RefreshGumballs(List<SubdivisionMeshObject> kmObjects)
        {
            if (!Enabled || GumballManager.Mode == DisplayMode2.Detailed || undoGumballMapping == null)
                return;
            // Unlike SetLock, the lock is ignored in Expanded mode, so those gizmos keep
            // refreshing.
            if (IsLock && GumballManager.Mode != DisplayMode2.Expanded)
                return;
            bool refresh = false;

            // While the selection is unchanged, the existing gizmos and their lists are kept, and
            // only their types are checked below.
            if (CheckSelChanged(kmObjects))
            {
                ResetGumballs();
                undoGumballMapping.Clear();
                _undoSelObjs.Clear();
                foreach (var objs in kmObjects)
                {
                    _undoSelObjs.Add(objs);
                    if (objs is SymmetricClayObject)
                    {
                        undoGumballMapping.Add(
                            new Tuple<ClayEditSession, List<GizmoBase>>(
                                new ClayEditSession(new SymmetricClayObject(objs as SymmetricClayObject), GumballManager.Mode == DisplayMode2.Compact),
                                new List<GizmoBase>()));
                    }
                    else
                    {
                        undoGumballMapping.Add(
                            new Tuple<ClayEditSession, List<GizmoBase>>(
                                new ClayEditSession(new ClayMesh(objs as ClayMesh), GumballManager.Mode == DisplayMode2.Compact),
                                new List<GizmoBase>()));

                    }

                }
                refresh = true;
            }
            for (var index = 0; index < kmObjects.Count; index++)
            {
                var kmObject = kmObjects[index];
                var drawablevertices = kmObject.GetSelection().Item1;

                // Groups are recomputed on every refresh, even when the selection is unchanged.
                // Slot j below relies on the group count matching the length of the gizmo list.
                SplitIntoGroups(index, kmObject, drawablevertices);

                if (refresh)
                {
                    foreach (var oldGumball in undoGumballMapping[index].Item2)
                    {
                        oldGumball.Deactivate();
                    }
                    undoGumballMapping[index].Item2.Clear();
                    // Adds one null slot per normal key. A null slot tells the code below to place
                    // a new gizmo on the plane computed from its group.
                    for (var g = 0; g < GroupNormalPts[index].Count; g++)
                    {
                        foreach (var group in GroupNormalPts[index][g])
                        {
                            undoGumballMapping[index].Item2.Add(null);
                        }
                    }
                }
                // Every refresh resets the session from its own SourceObject.
                undoGumballMapping[index].Item1.Initialize(undoGumballMapping[index].Item1.SourceObject);

                if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Object)
                {
                    var numverts = kmObject.ClayGeometry.Vertices.Length;
                    var vertlist = new int[numverts];
                    for (var j = 0; j < numverts; j++)
                        vertlist[j] = j;
                    Plane plane;
                    // A null slot gets a plane at the centroid of all vertices, facing world Z.
                    // Otherwise the old gizmo is deactivated and its plane is reused, so a gizmo
                    // the user moved stays where it is. Either way a new gizmo replaces slot 0.
                    if (undoGumballMapping[index].Item2[0] == null)
                    {
                        var centerPoint = SelectionGeometry.GetCentroid(kmObject.ClayGeometry, vertlist.ToList(), SelectionMode.Vertex);
                        plane = new Plane(centerPoint, new Vector3d(0, 0, 1));
                    }
                    else
                    {
                        undoGumballMapping[index].Item2[0].Deactivate();
                        plane = undoGumballMapping[index].Item2[0].GetPlane();
                    }
                    GizmoBase gumball = GreateGumball(plane);
                    SubscribeEvents(gumball);
                    undoGumballMapping[index].Item2[0] = gumball;
                }
                else
                {
                    // j walks the gizmo slots in the same region-then-key order used when they
                    // were filled.
                    int j = 0;
                    foreach (var normalGroups in GroupNormalPts[index])
                    {
                        foreach (var group in normalGroups)
                        {
                            var pts = group.Value;
                            var centerPoint = SelectionGeometry.GetCentroid(kmObject.ClayGeometry, pts);
                            var normal = SelectionGeometry.GetAverageNormal(kmObject.ClayGeometry, pts);
                            var plane = GetDrawPlane(centerPoint, normal);
                            if (!plane.IsValid)
                                plane = new Plane(centerPoint, new Vector3d(0, 0, 1));

                            GizmoBase gumball = undoGumballMapping[index].Item2[j];
                            bool newGumball = false;

                            // A gizmo that already has the type for the current mode is kept as it
                            // is. A wrong-typed one is deactivated and replaced on its own current
                            // plane. The plane computed above is used only for empty slots.
                            switch (GumballManager.Mode)
                            {
                                case DisplayMode2.Default:
                                    if (!(gumball is MoveGumball))
                                    {
                                        newGumball = true;
                                        if (gumball == null)
                                            gumball = new MoveGumball(plane, true);
                                        else
                                        {
                                            gumball.Deactivate();
                                            gumball = new MoveGumball(undoGumballMapping[index].Item2[j].GetPlane(), true);
                                        }
                                        // Default and Expanded turn duplicate attributes off, and
                                        // Compact turns them on, matching the flag the sessions
                                        // are built with.
                                        undoGumballMapping[index].Item1.SetDuplicateAttributes(false);
                                    }
                                    break;
                                case DisplayMode2.Compact:
                                    if (!(gumball is PlaneGumball))
                                    {
                                        newGumball = true;
                                        if (gumball == null)
                                            gumball = new PlaneGumball(plane, true);
                                        else
                                        {
                                            gumball.Deactivate();
                                            gumball = new PlaneGumball(undoGumballMapping[index].Item2[j].GetPlane(), true);
                                        }

                                        undoGumballMapping[index].Item1.SetDuplicateAttributes(true);
                                    }
                                    break;
                                case DisplayMode2.Expanded:
                                    if (!(gumball is PlaneGumball2))
                                    {
                                        newGumball = true;
                                        if (gumball == null)
                                            gumball = new PlaneGumball2(plane, true);
                                        else
                                        {
                                            gumball.Deactivate();
                                            gumball = new PlaneGumball2(undoGumballMapping[index].Item2[j].GetPlane(), true);
                                        }

                                        undoGumballMapping[index].Item1.SetDuplicateAttributes(false);
                                        if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Edge || ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Face)
                                        {
                                            // Only Expanded gizmos in edge or face mode are wired
                                            // to OnSelectionAdded on release. That is where
                                            // extrusion and edge transforms take place.
                                            gumball.Released += OnSelectionAdded;
                                        }

                                    }
                                    break;
                                case DisplayMode2.Detailed:
                                    // Inside the foreach, continue skips this group entirely: the
                                    // slot is not written and j is not advanced.
                                    continue;
                                default:
                                    continue;
                            }
                            // Handlers are attached only to newly created gizmos, so a kept gizmo
                            // is never subscribed twice. OffsetReset starts a drag, Changed
                            // applies it and DragEnded commits it.
                            if (newGumball)
                            {
                                gumball.OffsetReset += OnSelectionChanged;
                                gumball.Changed += OnSelectionCleared;
                                gumball.DragEnded += OnSelectionFinished;
                            }

                            undoGumballMapping[index].Item2[j] = gumball;
                            j += 1;
                        }
                    }
                }
            }
            // The map is rebuilt after every refresh, because slots may now hold different gizmo
            // instances.
            GumballToClayMapping();/*Update the dictionary*/
            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        /// <summary>
        /// Builds a plane through pt with the given normal, whose X axis is world Z projected onto
        /// that plane. For example, normal (1,0,0) gives X = (0,0,1) and Y = normal × X = (0,-1,0),
        /// and the plane's own Z stays (1,0,0). A normal along world Z projects Z to zero, so the
        /// default axes of Plane(pt, normal) are kept.
        /// </summary>
        private Plane GetDrawPlane(Point3d pt, Vector3d normal)
        {
            var rottoworld = new Plane(pt, normal);
            var localzaxis = Vector3d.ZAxis;
            // Transforming a Vector3d ignores translation, so only the direction is projected.
            localzaxis.Transform(Transform.PlanarProjection(rottoworld));
            // The test is for an exact zero. A normal that is only nearly vertical still yields a
            // tiny non-zero vector, and that vector is used as the X axis.
            if (localzaxis.X != 0 || localzaxis.Y != 0 || localzaxis.Z != 0)
            {
                var perp2 = Vector3d.CrossProduct(normal, localzaxis);
                rottoworld = new Plane(pt, localzaxis, perp2);
            }
            return rottoworld;
        }

        /// <summary>
        /// Reports a change when the object count differs, when an object's first vertex differs
        /// from the tracked object's, when no selection snapshot exists for an index, or when the
        /// selected ids differ from the snapshot in undoClayGroups.
        /// </summary>
        private bool CheckSelChanged(List<SubdivisionMeshObject> kmObjects)
        {
            if (kmObjects.Count != _undoSelObjs.Count)
            {
                return true;
            }
            for (int i = 0; i < kmObjects.Count; i++)
            {
                // Only the first vertex is compared, so a change that leaves vertex 0 the same
                // isn't detected here.
                if (kmObjects[i].ClayGeometry.Vertices[0] != _undoSelObjs[i].ClayGeometry.Vertices[0]) //not sure how long it takes to comair this much
                {
                    return true;
                }
                var drawablevertices = kmObjects[i].GetSelection().Item1;


                if (undoClayGroups.Count <= i) return true;

                var t1 = undoClayGroups[i];

                if (CheckIfListsHasChanged(drawablevertices, t1))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The comparison is by position, so order counts: [3,5] and [5,3] are reported as changed.
        /// </summary>
        private bool CheckIfListsHasChanged(List<int> ids1, List<int> ids2)
        {
            if (ids1.Count != ids2.Count)
                return true;
            for (int i = 0; i < ids1.Count; i++)
            {
                if (ids1[i] != ids2[i])
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the gizmo-to-(object, slot) map and the per-object selection snapshots. Gizmo
        /// instances are the dictionary keys, so each slot must hold a distinct gizmo.
        /// </summary>
        private void GumballToClayMapping()
        {
            /*This is FAST construct of how to store and access things from the many to many mapping needed*/
            GumballToClayObjectMapping = new Dictionary<GizmoBase, Tuple<int, int>>();
            undoClayGroups.Clear();

            for (var i = 0; i < undoGumballMapping.Count; i++)
            {
                var gumballtoclay = undoGumballMapping[i];
                undoClayGroups.Add(new List<int>(gumballtoclay.Item1.ResolveEdgeSelection()));

                for (var j = 0; j < gumballtoclay.Item2.Count; j++)
                {

                    GumballToClayObjectMapping.Add(gumballtoclay.Item2[j], new Tuple<int, int>(i, j));
                }
            }
        }

        #region Event Triggers

        /// <summary>
        /// Runs when a drag starts. It records the picked handle and turns off box selection.
        /// Unless Ctrl is held, it also opens an undo record, stores the current selection for a
        /// custom undo step, hides the original objects and turns on the display hooks.
        /// </summary>
        protected override void OnSelectionChanged(object sender, EventArgs e)
        {
            base.OnSelectionChanged(sender, e);
            var curgumball = sender as GizmoBase;
            // A sender that isn't a GizmoBase throws, rather than being ignored.
            if (curgumball == null) throw new ArgumentNullException("sender");
            BoxSelectCallback.SetEnabled(false);

            _mode_prev = curgumball.GetPickState();

            // The test is an exact match, so Ctrl alone takes this path and Ctrl+Shift does not.
            // This path opens no undo record, and OnSelectionFinished skips the write-back because
            // IsHighlighted is set.
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
            {
                IsHighlighted = true;
                curgumball.IsLocked = true;
                return;/*Display only*/
            }
            // revision is closed only in OnSelectionFinished, and only when not highlighted, which
            // matches the Ctrl path opening no record.
            revision = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sGumball_Replacement);
            var state = SelectionState.Capture(RhinoDoc.ActiveDoc);
            RhinoDoc.ActiveDoc.AddCustomUndoEvent("_SelectionUndoRedo", new EventHandler<CustomUndoEventArgs>(OnCustomUndo), state);

            foreach (var selObj in _undoSelObjs)
            {
                if (selObj.Document != null)
                    selObj.Document.Objects.Hide(selObj.Id, true);
            }
            // While a move gizmo is dragged, every other move gizmo is disabled so that only the
            // dragged one takes input.
            var moveGumball = curgumball as MoveGumball;
            if (moveGumball != null)
            {
                foreach (var kmGumball in GumballToClayObjectMapping)
                {
                    var other = kmGumball.Key as MoveGumball;
                    if (other == null)
                        return;
                    if (other != moveGumball)
                        other.Enabled = false;
                }
            }
            SetDisplayHooks(true);
        }

        /// <summary>
        /// Refreshing all the rest of the gumball.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnSelectionCleared(object sender, EventArgs e)
        {
            var curgumball = sender as GizmoBase;
            if (curgumball == null || undoGumballMapping.Count == 0)
            {
                ResetGumballs();
                _undoSelObjs.Clear();
                return;
            }

            if (curgumball is PlaneGumball2)
            {
                var planeGumball = curgumball as PlaneGumball2;
                Vector3d diff;
                // scale and diff measure the drag along the handle picked at drag start. The other
                // gizmos repeat that same move along their own axes, and then CommitPlane is
                // called on them.
                double scale = planeGumball.GetAxisDistance(_mode_prev, out diff);
                foreach (KeyValuePair<GizmoBase, Tuple<int, int>> kmGumball in GumballToClayObjectMapping)
                {
                    var curGumball = kmGumball.Key as PlaneGumball2;
                    if (curGumball == null)
                        return;

                    var updateTransform = curGumball == planeGumball
                        ? planeGumball.GetTransform()
                        : curGumball.TransformAlongAxis(diff, scale, _mode_prev);
                    if (updateTransform.IsValid)
                    {
                        undoGumballMapping[kmGumball.Value.Item1].Item1.TransformFaces(updateTransform, kmGumball.Value.Item2);
                        curGumball.CommitPlane();
                    }
                }
            }
            if (curgumball is MoveGumball)
            {
                // With Shift held, every session's extrusions are reset before the move is
                // applied.
                if (curgumball.ShiftPressed)
                {
                    foreach (var mapping in undoGumballMapping)
                    {
                        mapping.Item1.ResetExtrusions();
                    }
                }
                var moveGumball = curgumball as MoveGumball;
                foreach (KeyValuePair<GizmoBase, Tuple<int, int>> kmGumball in GumballToClayObjectMapping)
                {
                    var curGumball = kmGumball.Key as MoveGumball;
                    if (curGumball == null)
                        return;
                    if (moveGumball != curGumball)
                        curGumball.SetRotationAngle(moveGumball.RotationAngle, _mode_prev);
                    var updateTransform = curGumball.GetTransform();
                    if (updateTransform.IsValid)
                    {
                        undoGumballMapping[kmGumball.Value.Item1].Item1.TransformFaces(updateTransform, kmGumball.Value.Item2);
                    }
                }
            }
            if (curgumball is PlaneGumball)
            {
                var planeGumball = curgumball as PlaneGumball;
                Vector3d direction;
                // The signed distance and direction of the dragged handle are replayed on the same
                // handle of each other plane gizmo through MoveHandle.
                double distance = planeGumball.GetSignedDistance(out direction);
                foreach (KeyValuePair<GizmoBase, Tuple<int, int>> kmGumball in GumballToClayObjectMapping)
                {
                    var curGumball = kmGumball.Key as PlaneGumball;
                    if (curGumball == null)
                        return;
                    curGumball.ActiveHandle = _mode_prev;
                    if (planeGumball != curGumball)
                        curGumball.MoveHandle(direction, distance);
                    var updateTransform = curGumball.GetTransform();
                    if (updateTransform.IsValid)
                    {
                        undoGumballMapping[kmGumball.Value.Item1].Item1.TransformFaces(updateTransform, kmGumball.Value.Item2);
                    }
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Runs when an Expanded gizmo is released. In face mode it extrudes every mapped group,
        /// and otherwise it transforms every group's edges by its gizmo's transform. Once IsDirty
        /// is set, later calls go through OnSelectionCleared instead, until OnSelectionFinished
        /// clears the flag.
        /// </summary>
        protected override void OnSelectionAdded(object sender, EventArgs e)
        {
            var curgumball = sender as GizmoBase;
            if (curgumball == null || undoGumballMapping.Count == 0)
            {
                ResetGumballs();
                _undoSelObjs.Clear();
                return;
            }

            // Only PlaneGumball2 is handled. Releases from any other gizmo type are ignored.
            if (!(curgumball is PlaneGumball2)) return;
            Vector3d direction;
            (curgumball as PlaneGumball2).GetAxisDistance(_mode_prev, out direction);

            if (ClayooPlugIn.Session.Options.CurrentSelectionMode == SelectionMode.Face)
            {
                if (IsDirty)
                {
                    OnSelectionCleared(sender, e);
                    return;
                }
                foreach (KeyValuePair<GizmoBase, Tuple<int, int>> kmGumball in GumballToClayObjectMapping)
                {
                    if (!(kmGumball.Key is PlaneGumball2)) return;
                    undoGumballMapping[kmGumball.Value.Item1].Item1.ExtrudeGroup(kmGumball.Value.Item2);
                }
            }
            else
            {
                if (IsDirty)
                {
                    OnSelectionCleared(sender, e);
                    return;
                }
                foreach (KeyValuePair<GizmoBase, Tuple<int, int>> kmGumball in GumballToClayObjectMapping)
                {
                    if (!(kmGumball.Key is PlaneGumball2)) return;
                    undoGumballMapping[kmGumball.Value.Item1].Item1.TransformEdges(kmGumball.Key.GetTransform(), kmGumball.Value.Item2);
                }
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
            IsDirty = true;
        }

        /// <summary>
        /// Writes the edited objects back to the document, closes the undo record and rebuilds the gumballs.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnSelectionFinished(object sender, EventArgs e)
        {
            // Ends a drag. It clears picks on every gizmo. Unless the drag was highlight-only, it
            // writes each session's working object back into the document, closes the undo record,
            // and restarts each session from the committed object. It then forces a rebuild of the
            // gizmos.
            base.OnSelectionFinished(sender, e);
            var curgumball = sender as GizmoBase;

            if (undoGumballMapping.Count == 0)
            {
                return;
            }
            BoxSelectCallback.SetEnabled(true);
            RhinoDoc doc;
            foreach (var k in GumballToClayObjectMapping)
            {
                k.Key.ResetPicks();
            }
            doc = RhinoDoc.ActiveDoc;
            if (!IsHighlighted)
            {
                var i = 0;
                // i matches _undoSelObjs to undoGumballMapping, which relies on both lists sharing
                // one order.
                foreach (var kmObject in undoGumballMapping)
                {
                    kmObject.Item1.ApplySmoothing();
                    doc.Objects.Show(_undoSelObjs[i].Id, true);
                    var cmpgeo = new ObjRef(_undoSelObjs[i].Id);
                    // Smoothing is applied to the geometry first, and the flag is cleared before
                    // the object goes into the document.
                    kmObject.Item1.WorkingObject.Smoothing = false;
                    doc.Objects.Replace(cmpgeo, (RhinoObject)kmObject.Item1.WorkingObject);
                    kmObject.Item1.WorkingObject.SetSelection(kmObject.Item1.ResolveEdgeSelection(), true);

                    i += 1;
                }
                SetDisplayHooks(false);
                // The undo record closes only after every object has been replaced, so one undo
                // reverts all of them.
                doc.EndUndoRecord(revision);

                for (var j = 0; j < undoGumballMapping.Count; j++)
                {
                    // The working object now stands in the document, so it is tracked from here
                    // on. Its session restarts from a new object built from it, which means the
                    // next drag begins from the committed state.
                    _undoSelObjs[j] = undoGumballMapping[j].Item1.WorkingObject;
                    SubdivisionMeshObject r;
                    if (undoGumballMapping[j].Item1.WorkingObject is SymmetricClayObject)
                        r = new SymmetricClayObject(undoGumballMapping[j].Item1.WorkingObject as SymmetricClayObject);
                    else
                        r = new ClayMesh(undoGumballMapping[j].Item1.WorkingObject as ClayMesh);
                    undoGumballMapping[j].Item1.Initialize(r);
                }
            }

            IsDirty = false;
            IsHighlighted = false;
            if (curgumball != null)
            {
                curgumball.IsLocked = false;
            }
            // forceRedraw rebuilds every gizmo from the updated objects and their selection.
            SetLock(true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Enabling goes through SetLock to build or refresh the gizmos. Disabling only
        /// unsubscribes them and leaves the sessions in place.
        /// </summary>
        private void Enable(bool b)
        {
            Enabled = b;
            if (b)
                SetLock();
            else
            {
                UnsubscribeAll();
            }
        }
        #endregion
    }
}
