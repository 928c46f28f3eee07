/*
 * Mouse callback that, while accepting and active, hit-tests the vertices of every visible
 * subdivision mesh object under the cursor on each mouse move and then redraws the view. It owns a
 * toolbar overlay whose enabled state follows IsEnabled, and a stats overlay that receives four
 * counts and can be toggled. Changing Selection passes the previous and new mode to every
 * subdivision mesh object unless SuppressNotify is set. Reset releases the stored selection sets,
 * starts a new empty list and disables the callback.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.UI;
using ClayKernel;

namespace ClayTools
{
    public partial class GumballMouseCallback : MouseCallback
    {
        #region VARIABLE MEMBER      
        /// <summary>
        /// When true, setting Selection changes neither the stored mode nor any object.
        /// </summary>
        public bool SuppressNotify;
        private readonly GumballToolbar _gumballGeo = new GumballToolbar();
        private readonly StatsOverlay _gumballDraw = new StatsOverlay();
        bool isActive = true;
        bool isAccepting = true;

        SelectionMode _selectionMode = SelectionMode.Object;
        SelectionSetList _selectionSets = new SelectionSetList();
        EnabledState _space = EnabledState.Enabled;
        DisplayMode2 _gumballMode;
        #endregion

        /// <summary>
        /// Starts disabled, and going through IsEnabled also turns off the toolbar overlay.
        /// </summary>
        public GumballMouseCallback()
        {
            IsEnabled = false;
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public bool HasSelection
        {
            get { return _gumballGeo.IsHovered; }
        }

        public bool IsAccepting
        {
            get { return isAccepting; }
            set { isAccepting = value; }
        }

        /// <summary>
        /// Passes the four values straight to the stats overlay's SetCounts, in the same order.
        /// </summary>
        public void UpdateBounds(int value1, int value2, int value3, int value4)
        {
            _gumballDraw.SetCounts(value1, value2, value3, value4);
        }

        /// <summary>
        /// Toggles the stats overlay's visibility; IsReady reads it back.
        /// </summary>
        public void Activate()
        {
            _gumballDraw.ToggleOverlay();
        }

        public bool IsReady()
        {
            return _gumballDraw.IsVisible;
        }

        /// <summary>
        /// Setting this keeps the base callback's Enabled flag and the toolbar overlay in step.
        /// </summary>
        public bool IsEnabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                SetEnabledState(value);
            }
        }

        /// <summary>
        /// Entries are released before the list is replaced; setting IsEnabled to false then also
        /// turns off the toolbar overlay.
        /// </summary>
        public void Reset()
        {
            _selectionSets.ReleaseEntries();
            _selectionSets = new SelectionSetList();
            IsEnabled = false;
        }

        public SelectionMode Selection
        {
            get { return _selectionMode; }
            set { ChangeSelectionMode(value); }
        }

        public EnabledState Space
        {
            get { return _space; }
            set { _space = value; }
        }

        public DisplayMode2 GumballMode
        {
            get { return _gumballMode; }
            set { _gumballMode = value; }
        }

        /// <summary>
        /// The object list is fetched even when the mode is unchanged. Example: switching from
        /// Object to Cage with two objects calls ChangeSelectionMode(Object, Cage) on each, after
        /// _selectionMode already holds Cage.
        /// </summary>
        private void ChangeSelectionMode(SelectionMode mode)
        {
            List<SubdivisionMeshObject> objects = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);
            if (_selectionMode != mode)
            {
                if (!SuppressNotify)
                {
                    int count = objects.Count;
                    SelectionMode previous = _selectionMode;
                    _selectionMode = mode;
                    for (int i = 0; i < count; i++)
                    {
                        if (objects.Count > i)
                        {
                            objects[i].ChangeSelectionMode(previous, mode);
                        }
                    }
                }
            }
        }

        #region METHODS MEMBER
        /// <summary>
        /// Returns early unless both isAccepting and isActive are true. Otherwise it builds a
        /// shaded point pick along the ray through the cursor and asks each visible subdivision
        /// mesh object to update its hovered vertices with cylinder primitives.
        /// </summary>
        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {

            if (!isAccepting || !isActive) return;

            // Get the current mouse dot. Convert mouse x,y into 3d near and far points
            // Create the pick line in world coordinates
            Line pickLine;
            e.View.ActiveViewport.GetFrustumLine(e.ViewportPoint.X, e.ViewportPoint.Y, out  pickLine);

            // Create the object to perform the picking operation
            PickContext pickContext = new PickContext();

            pickContext.PickLine = pickLine;
            pickContext.PickStyle = PickStyle.PointPick;
            pickContext.PickMode = PickMode.Shaded;
            // Takes the view from e.View, so picking uses the same viewport as the one under the
            // mouse.
            pickContext.View = e.View;

            Transform pick_xf = pickContext.View.ActiveViewport.GetPickTransform(e.ViewportPoint);
            pickContext.SetPickTransform(pick_xf);


            foreach (var item in ObjectSelector.GetObjects<SubdivisionMeshObject>(false))
            {
                if (item.Visible)
                {
                    item.HoverVertices(pickContext, PrimitiveKind.Cylinder);
                }
            }

            // Redraws on every accepted move so hover changes show at once.
            e.View.Redraw();
        }

        /// <summary>
        /// Redraws when the cursor leaves or enters a view, then defers to the base handler.
        /// </summary>
        protected override void OnMouseLeave(Rhino.Display.RhinoView view)
        {
            view.Redraw();
            base.OnMouseLeave(view);
        }

        protected override void OnMouseEnter(Rhino.Display.RhinoView view)
        {
            view.Redraw();
            base.OnMouseEnter(view);
        }
        #endregion 

        /// <summary>
        /// Returns false only when the toolbar is null; otherwise it sets the overlay flag and
        /// returns true.
        /// </summary>
        public bool SetEnabledState(bool enabled)
        {
            if (_gumballGeo != null)
            {
                _gumballGeo.OverlayEnabled = enabled;
                return true;
            }
            return false;
        }
     
    }
}
