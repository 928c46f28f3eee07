/*
 * Coordinates the gumball widgets used by the clay tools through a static pair of managers: a
 * GumballReplacer whose Groups pair a widget (Item1) with a list of children, and a
 * GumballReplacementTool whose TargetGroups pair an object (Item1) with a list of widgets (Item2).
 * GetInstance builds both on first call and then returns one of them according to the
 * IsMultipleGumball flag. Display hooks draw the working meshes of both collections and add their
 * boxes to view bounds. Widget events invalidate the session material cache during and after a
 * drag, and disabling detaches those events before deactivating and clearing both collections.
 */
using System;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using ClayKernel;

namespace ClayTools
{
    internal class GumballManager
    {
        #region VARIABLES MEMBER
        protected uint revision;
        protected Boolean IsHighlighted;
        private Boolean isUpdated;
        
        protected Boolean IsDirty;
        #endregion

        /// <summary>
        /// Only checked for null to decide whether the static objects exist; GetInstance hands out
        /// _owner or _singleOwner, never this object.
        /// </summary>
        private static GumballManager _instance;
        private static GumballReplacer _owner;
        private static GumballReplacementTool _singleOwner;
        private static Boolean _isMultipleGumball;
        
        /// <summary>
        /// Shared by every instance. The protected constructor is the only one, so each
        /// construction, including the three in InitStaticObject, sets it back to Expanded.
        /// </summary>
        private static DisplayMode2 _mode;

        private Boolean enabled;
        private Boolean _isLock;


        public static Boolean IsMultipleGumball
        {
            get { return _isMultipleGumball; }
            private set { _isMultipleGumball = value; }
        }

        public static DisplayMode2 Mode { get => _mode; set => _mode = value; }


        public Boolean Enabled
        {
            get { return enabled; }
            protected set { enabled = value; }
        }

        public bool IsLock
        {
            get { return _isLock; }
            set { _isLock = value; }
        }

        #region METHODS STATIC
        /// <summary>
        /// Stores the flag and then calls ResetGumballs, which reads the static fields and so
        /// deactivates and clears the collections of both owners. GetInstance must have run first,
        /// because _owner and _singleOwner are only assigned in InitStaticObject.
        /// </summary>
        public static void SetMultipleGumball(Boolean flag)
        {
            _isMultipleGumball = flag;
            if (flag)
            {
                _owner.ResetGumballs();
            }
            else
            {
                _singleOwner.ResetGumballs();
            }

        }

        /// <summary>
        /// Builds the shared objects on first use. With IsMultipleGumball false it returns the
        /// GumballReplacer, and with it true the GumballReplacementTool.
        /// </summary>
        public static GumballManager GetInstance()
        {
            if (_instance == null)
                InitStaticObject();

            if (!IsMultipleGumball)
            {
                return _owner;
            }

            return _singleOwner;
        }
        #endregion
        protected GumballManager()
        {
         
            Enabled = true;
            IsLock = false;
            Mode = DisplayMode2.Expanded;
        }

        /// <summary>
        /// Enabling clears the lock through the SetLock hook. Disabling detaches every widget event
        /// and empties both collections through UnsubscribeAll.
        /// </summary>
        internal void SetEnabled(bool enabled)
        {
            Enabled = enabled;

            if (enabled)
            {
                SetLock(false);
            }
            else
            {
                UnsubscribeAll();
            }
        }

        /// <summary>
        /// Empty hooks for subclasses; in this class a mode change or lock request does nothing.
        /// </summary>
        internal virtual void OnModeChanged(DisplayMode2 mode)
        {
            
        }

        internal virtual void SetLock(bool locked = false)
        {
            
        }

        /// <summary>
        /// Undo handler that swaps selection states. It captures the current selection and
        /// registers itself again with that state, which Rhino keeps as the opposite step (redo
        /// after an undo, and the reverse). It then restores the selection stored in the tag of the
        /// step being replayed.
        /// </summary>
        protected void OnCustomUndo(object sender, CustomUndoEventArgs e)
        {

            SelectionState state = SelectionState.Capture(Rhino.RhinoDoc.ActiveDoc);
            bool s = e.Document.AddCustomUndoEvent("OnGumballUIUndoRedoEvent",
            OnCustomUndo, state);

            // Get the selection state stored with the item being undone or redone.
            SelectionState tempData = e.Tag as SelectionState;

            // A tag that is not a SelectionState is ignored, though the new undo record has
            // already been added.
            if (tempData == null) return;

            SelectionState.ApplyTo(tempData, e.Document);

        }

        /// <summary>
        /// Events must be detached first, since UnsubscribeEvents finds the widgets by walking
        /// these same collections; clearing them first would leave the handlers attached.
        /// </summary>
        protected void UnsubscribeAll()
        {
            UnsubscribeEvents();

            // Each widget is disabled before it is deactivated. _owner must exist here, while
            // _singleOwner is null-checked.
            foreach (var item in _owner.Groups)
            {
                item.Item1.Enabled = false;
                item.Item1.Deactivate();
            }
            _owner.Groups.Clear();

            if (_singleOwner != null)
            {
                foreach (var m in _singleOwner.TargetGroups)
                {
                    foreach (var item in m.Item2)
                    {
                        item.Enabled = false;
                        item.Deactivate();
                    }
                }
                _singleOwner.TargetGroups.Clear();
            }


        }

        /// <summary>
        /// Does the same deactivation and clearing as UnsubscribeAll but without detaching any
        /// widget events.
        /// </summary>
        protected void ResetGumballs()
        {
            foreach (var item in _owner.Groups)
            {
                item.Item1.Enabled = false;
                item.Item1.Deactivate();
            }
            _owner.Groups.Clear();

            if (_singleOwner != null)
            {
                foreach (var m in _singleOwner.TargetGroups)
                {
                    foreach (var item in m.Item2)
                    {
                        item.Enabled = false;
                        item.Deactivate();
                    }
                }
                _singleOwner.TargetGroups.Clear();
            }
        }

        private static void InitStaticObject()
        {
            _singleOwner = new GumballReplacementTool();
            _owner = new GumballReplacer();

            _instance = new GumballManager();
        }

        #region EVENT HANDLER SINGLE STATIC
        /// <summary>
        /// Adds or removes the three pipeline handlers. The pipeline events are static multicast
        /// delegates, so each true call needs one matching false call, or the drawing and bounds
        /// code runs more than once per frame.
        /// </summary>
        protected void SetDisplayHooks(bool flag)
        {
            if (flag)
            {
                Rhino.Display.DisplayPipeline.PostDrawObjects += OnDrawGumball;
                Rhino.Display.DisplayPipeline.CalculateBoundingBox += calc_bbox;
                Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += calc_bbox; 
            }
            else
            {
                Rhino.Display.DisplayPipeline.PostDrawObjects -= OnDrawGumball;
                Rhino.Display.DisplayPipeline.CalculateBoundingBox -= calc_bbox;
                Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= calc_bbox;
            }
        }


        /// <summary>
        /// Draws the working mesh of every child in each Group and of every TargetGroup object,
        /// using the session crease angle for both.
        /// </summary>
        void OnDrawGumball(object sender, DrawEventArgs e)
        {
            foreach (var item in _owner.Groups)
            {
                foreach (var child in item.Item2)
                {
                    child.WorkingObject.DrawMesh(e, ClayooPlugIn.Session.Options.CreaseAngle);
                }
            }

            if (_singleOwner != null)
            {
                foreach (var a in _singleOwner.TargetGroups)
                {
                    a.Item1.WorkingObject.DrawMesh(e,
                        ClayooPlugIn.Session.Options.CreaseAngle);
                }
            }
        }

        /// <summary>
        /// Adds each working mesh's box, so view bounds and zoom extents include meshes that exist
        /// only in the display. GetBoundingBox(false) asks for a fast box that may be looser than
        /// the mesh.
        /// </summary>
        void calc_bbox(object sender, CalculateBoundingBoxEventArgs e)
        {

            foreach (var item in _owner.Groups)
            {
                foreach (var child in item.Item2)
                {
                    e.IncludeBoundingBox(child.WorkingObject.MeshGeometry.GetBoundingBox(false));
                }
            }

            if (_singleOwner != null)
            {
                foreach (var child in _singleOwner.TargetGroups)
                {
                    e.IncludeBoundingBox(child.Item1.WorkingObject.MeshGeometry.GetBoundingBox(false));
                }
            }

        }
        #endregion

        #region EVENT HANDLER LIST STATIC 
        /// <summary>
        /// Maps a widget's OffsetReset, Changed and DragEnded events to the selection handlers.
        /// Released is only attached when the selection mode is neither Object nor Cage and Mode is
        /// Expanded.
        /// </summary>
        protected void SubscribeEvents(GizmoBase gum)
        {
            gum.OffsetReset += OnSelectionChanged;
            gum.Changed += OnSelectionCleared;
            gum.DragEnded += OnSelectionFinished;

            if (ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Object)
            {
                if (ClayooPlugIn.Session.Options.CurrentSelectionMode != SelectionMode.Cage)
                {
                    if (Mode == DisplayMode2.Expanded)
                    {
                        gum.Released += OnSelectionAdded;
                    }
                }
            }
        }

        /// <summary>
        /// Removes all four handlers from each widget. Removing Released where it was never added
        /// is harmless, since unsubscribing an absent handler does nothing in C#.
        /// </summary>
        protected void UnsubscribeEvents()
        {
            foreach (var item in _owner.Groups)
            {
                item.Item1.OffsetReset -= OnSelectionChanged;
                item.Item1.Changed -= OnSelectionCleared;
                item.Item1.DragEnded -= OnSelectionFinished;
                item.Item1.Released -= OnSelectionAdded;
            }

            if (_singleOwner != null)
            {
                foreach (var item in _singleOwner.TargetGroups)
                {
                    foreach (var child in item.Item2)
                    {
                        child.OffsetReset -= OnSelectionChanged;
                        child.Changed -= OnSelectionCleared;
                        child.DragEnded -= OnSelectionFinished;
                        child.Released -= OnSelectionAdded;
                    }
                }
            }
        }

        /// <summary>
        /// While the material cache is active, invalidates it and sets isUpdated, so
        /// OnSelectionFinished invalidates once more when the drag ends. With an inactive cache
        /// nothing happens.
        /// </summary>
        protected virtual void OnSelectionChanged(object sender, EventArgs e)
        {
            if (ClayooPlugIn.Session.materialCache.IsActive)
            {
                ClayooPlugIn.Session.materialCache.Invalidate();
                isUpdated = true;
            }
         
        }

        protected virtual void OnSelectionCleared(object sender, EventArgs e)
        {

        }

        protected virtual void OnSelectionAdded(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on drag end. The flag makes this second invalidation happen only after at least one
        /// invalidation since the last drag end, and is then cleared.
        /// </summary>
        protected virtual void OnSelectionFinished(object sender, EventArgs e)
        {
            if (isUpdated)
            {
                ClayooPlugIn.Session.materialCache.Invalidate();
                isUpdated = false;
            }
        }
        #endregion
    }
}
