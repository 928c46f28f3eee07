/*
 * Coordinates a list of HeadRingsProngs objects as a Rhino mouse callback. Mouse events go to the
 * head that started a gumball, else to the head hit by the cursor ray through an octree, else to
 * every head. The constructor subscribes to each head's events and Dispose removes those
 * subscriptions; the manager re-raises them as RingModified, ProngModified, ChangePosition and
 * ChangeRings. When ModifyAll is set, a finished ring or prong edit on one head copies that head's
 * parameters to every other head before each one is reported. The edition mode decides whether
 * heads allow prong or ring editing, and the octree is rebuilt after geometry or camera changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;
using EvroTra.Geometry.Head;
using EvroTra.Gumballs.NoMouseEvents.HeadGumballs;
using EvroTra.Tools;
using EvroTra.UI.Geometry.Head;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public class HeadManager : MouseCallback, IDisposable
    {
        /// <summary>
        /// Set by OnSendRingInfo and OnSendProngInfo to the head that sent the info;
        /// GetLastSelected returns it.
        /// </summary>
        internal HeadRingsProngs m_selectedHead;

        /// <summary>
        /// Spatial index over _heads, used for ray hit tests and for GetHeadsBB; it is replaced
        /// with a new instance whenever heads or the view change.
        /// </summary>
        protected Octree<HeadRingsProngs> _octree;
        protected List<HeadRingsProngs> _heads;
        /// <summary>
        /// Head hit by the last cursor ray. When it is null, mouse down and left mouse up go to
        /// every head.
        /// </summary>
        protected HeadRingsProngs _overHead;
        /// <summary>
        /// Head that raised StartGumballWork. While it is non-null it receives all mouse moves and
        /// left ups, and its box widens GetHeadsBB. UpdateRings and UpdateProngs clear it.
        /// </summary>
        protected HeadRingsProngs _gumballHead;
        /// <summary>
        /// Treated as flags. EnableHeads tests Prongs before Rails, so a mode with both enables
        /// only prong editing.
        /// </summary>
        protected HeadEditionMode _editionMode;

        public event EventHandler<HeadRingInfoArgs> RingModified;
        public event EventHandler<HeadProngInfoArgs> ProngModified;
        public event EventHandler<ProngPlaneChangeArg> ChangePosition;
        public event EventHandler<RingGumballChangeArgs> ChangeRings;

        /// <summary>
        /// Camera angles stored at the last non-left mouse up; OnMouseUp compares new angles
        /// against these.
        /// </summary>
        private double _angleUP;
        private double _angleRight;
        private double _angleLeft;

        /// <summary>
        /// Starts true in the constructor. It can only be written from outside.
        /// </summary>
        private bool m_modifyAll;
        public bool ModifyAll
        {
            set { m_modifyAll = value; }
        }

        public int Count => _heads.Count;

        /// <summary>
        /// Enables or disables the RhinoCommon mouse callback.
        /// </summary>
        public new bool Enabled
        {
            get { return base.Enabled; }
            // Turning the callback off also clears both editing flags on each head, through
            // EnableHeads(false).
            set
            {
                base.Enabled = value;
                EnableHeads(value);
            }
        }

        public HeadRingsProngs GetLastSelected(out int selectedIndex)
        {
            // Outcomes: null with index 0 if there is no list or it is empty; the first head with
            // index 0 if no head has sent info yet; otherwise the last sender, with its
            // BuildStartingObjectNumber as the index.
            selectedIndex = 0;
            if (_heads == null) return null;
            if (_heads.Count == 0) return null;
            if (m_selectedHead == null && _heads.Count > 0) return _heads[0];

            selectedIndex = m_selectedHead.BuildStartingObjectNumber();

            return m_selectedHead;
        }

        public HeadManager(List<HeadRingsProngs> heads)
        {
            // The list is kept by reference, so GetHeads and GetSelectedHeads hand back this same
            // instance.
            _heads = heads;
            _editionMode = HeadEditionMode.Prongs;
            _octree = new Octree<HeadRingsProngs>(_heads, false);

            m_modifyAll = true;
            // Each subscription here has a matching removal in Dispose.
            foreach (var head in _heads)
            {
                head.UpdateRings += UpdateRings;
                head.UpdateProngs += UpdateProngs;
                head.ChangePosition += OnChangePosition;
                head.RingChanging += OnRingChanging;
                head.StartGumballWork += StartGumball;
                head.SendProngInfo += OnSendProngInfo;
                head.SendRingInfo += OnSendRingInfo;

            }
        }

        public virtual void StartGumball(object sender, EventArgs e)
        {
            _gumballHead = (HeadRingsProngs) sender;
        }

        public void UpdateOctree()
        {
            _octree = new Octree<HeadRingsProngs>(_heads, true);
        }

        public void UpdateRings(object sender, RingGumballChangeArgs e)
        {
            // Ends the gumball session, so mouse routing returns to octree hit testing.
            _gumballHead = null;
            var Head = (HeadRingsProngs) sender;
            if (Head == null) return;

            // ModifyAll: the sender's parameters are copied to all other heads, then RingModified
            // is raised once per head, the sender included. Otherwise each other selected head
            // applies the change itself, and only the sender is reported.
            if (m_modifyAll)
            {
                EnsureHeads(Head);
                foreach (var head in _heads)
                {
                    OnRingChanged(e, head);
                }
            }
            else
            {
                foreach (var head in _heads)
                {
                    if (Head == head)
                        continue;
                    if (head.IsSelected())
                        head.OnRingChanged(e);
                }
                // Rebuilt because the selected heads changed shape, so later hit tests match the
                // new geometry.
                _octree = new Octree<HeadRingsProngs>(_heads, false);
                OnRingChanged(e, Head);
            }
        }

        public void UpdateProngs(object sender, ProngGumballChangeArgs e)
        {
            _gumballHead = null;
            var Head = (HeadRingsProngs) sender;
            if (Head == null) return;

            // Same two paths as UpdateRings, but for prongs and ProngModified.
            if (m_modifyAll)
            {
                EnsureHeads(Head);
                foreach (var head in _heads)
                {
                    OnProngChanged(e, head);
                }
            }
            else
            {
                foreach (var head in _heads)
                {
                    if (Head == head)
                        continue;
                    if (head.IsSelected())
                        head.OnProngChanged(e);
                }
                _octree = new Octree<HeadRingsProngs>(_heads, false);
                OnProngChanged(e, Head);
            }
        }

        /// <summary>
        /// Releases the MouseCallback resources.
        /// </summary>
        public void Dispose()
        {
            _editionMode = HeadEditionMode.Both;
            // Clearing these invocation lists stops outside subscribers from receiving further
            // ring or prong info.
            ProngModified = null;
            RingModified = null;
            // Goes through the Enabled property, so each head's editing flags are also cleared.
            Enabled = false;
            foreach (var head in _heads)
            {
                head.UpdateRings -= UpdateRings;
                head.UpdateProngs -= UpdateProngs;
                head.ChangePosition -= OnChangePosition;
                head.StartGumballWork -= StartGumball;
                head.RingChanging -= OnRingChanging;
                head.SendProngInfo -= OnSendProngInfo;
                head.SendRingInfo -= OnSendRingInfo;
                // Heads are disposed as well, so the list handed to the constructor is not usable
                // after Dispose.
                head.Dispose();
            }
        }

        public BoundingBox GetHeadsBB()
        {
            var bb = _octree.GetBoundingBox(false);
            if (_gumballHead != null)
            {
                // Only during a gumball session is the active head's own box merged into the
                // octree box.
                bb.Union(_gumballHead.GetBoundingBox(true, false));
            }
            return bb;
        }

        public List<HeadRingsProngs> GetSelectedHeads()
        {
            var selHeads = new List<HeadRingsProngs>();
            foreach (var head in _heads)
            {
                if (head.IsSelected())
                {
                    selHeads.Add(head);
                }
            }
            // With no head selected, every head counts as selected. The returned list is then
            // _heads itself, not a copy.
            return selHeads.Count == 0 ? _heads : selHeads;
        }

        public List<HeadRingsProngs> GetHeads()
        {
            return _heads;
        }

        public void SetEditionMode(HeadEditionMode mode)
        {
            _editionMode = mode;
            // Heads are re-enabled under the new mode even when the callback itself is disabled.
            EnableHeads(true);
        }

        #region MouseCallBacks

        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            Line line;
            // Builds the ray through the cursor pixel. If no ray can be built, the move only
            // triggers a redraw.
            if (e.View.ActiveViewport.GetFrustumLine(e.ViewportPoint.X, e.ViewportPoint.Y, out line))
            {
                if (_gumballHead != null)
                {
                    _gumballHead.MouseMove(line.ToNurbsCurve(), e);
                }
                else
                {
                    // Every head's gem hover status is reset before the hit test, so at most the
                    // hit head shows hover state afterwards.
                    foreach (var item in _heads)
                    {
                        item.ResetGemStatus();
                    }
                    // On a hit, the octree writes the head to _overHead. A miss sets it to null
                    // explicitly.
                    if (_octree.Intersection(line, out _overHead))
                    {
                        _overHead.MouseMove(line.ToNurbsCurve(), e);
                    }
                    else
                    {
                        _overHead = null;
                    }
                }
            }
            // Redrawn on every move so hover and gumball feedback follow the cursor.
            e.View.Redraw();
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The loop does not stop at the first head that handles the press: every head
                // receives it, and any one that returns true cancels Rhino's default handling.
                if (_overHead == null)
                {
                    foreach (var head in _heads)
                    {
                        if(head.MouseDown(e))
                            e.Cancel = true;
                    }
                }
                else
                {
                    if (_overHead.MouseDown(e))
                        e.Cancel = true;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseCallbackEventArgs e)
        {
            // A double click with any button clears the selection on every head.
            foreach (var head in _heads)
            {
                head.CleanSelection();
            }
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                // Left up goes to the gumball head first, then the hovered head, and only then to
                // every head.
                if (_gumballHead != null)
                {
                    _gumballHead.MouseUp(e);
                }
                else
                {
                    if (_overHead != null)
                    {
                        _overHead.MouseUp(e);
                    }
                    else
                    {
                        foreach (var head in _heads)
                        {
                            head.MouseUp(e);
                        }
                    }
                }
            }
            else
            {

                double angle_up, angle_right, angle_left;
                // Non-left ups, such as ending a view drag, check whether the camera moved. On the
                // first call the stored angles are still 0, so any nonzero angle triggers a
                // rebuild.
                if (e.View.ActiveViewport.GetCameraAngle(out angle_left, out angle_right, out angle_up))
                {
                    // Example: if angle_up goes from 0.3 to 0.5 after a view rotation, the octree
                    // is rebuilt. A mouse up with unchanged angles keeps the current octree.
                    if (angle_left != _angleLeft || angle_up != _angleUP || angle_right != _angleRight)
                    {
                        _octree = new Octree<HeadRingsProngs>(_heads, true);
                    }
                }

                _angleUP = angle_up;
                _angleLeft = angle_left;
                _angleRight = angle_right;
            }
            base.OnMouseUp(e);
        }

        #region EnablingInteraction

        /// <summary>
        /// Enables Prong or Ring Boxes per head, multiple selection
        /// </summary>
        /// <param name="enable"></param>
        protected void EnableHeads(bool enable)
        {
            if (_heads == null) return; //when there is no heads this erros with an exception
            if (enable)
            {
                // Prongs wins over Rails. If neither flag is set, enabling changes no head flags.
                if (_editionMode.HasFlag(HeadEditionMode.Prongs))
                {
                    foreach (var item in _heads)
                    {
                        item.ProngEditing = true;
                        item.RingsEditing = false;
                    }
                }
                else if (_editionMode.HasFlag(HeadEditionMode.Rails))
                {
                    foreach (var item in _heads)
                    {
                        item.ProngEditing = false;
                        item.RingsEditing = true;
                    }
                }
            }
            else
            {
                foreach (var item in _heads)
                {
                    item.ProngEditing = false;
                    item.RingsEditing = false;
                }
            }
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// The parameter named m_selectedHead is the sending head and hides the field. Both
        /// forwarders only re-raise with that head as sender.
        /// </summary>
        private void OnRingChanging(object m_selectedHead, RingGumballChangeArgs e)
        {
            ChangeRings?.Invoke(m_selectedHead, e);
        }

        private void OnChangePosition(object m_selectedHead, ProngPlaneChangeArg e)
        {
            ChangePosition?.Invoke(m_selectedHead, e);
        }

        private void OnSendRingInfo(object sender, HeadRingInfoArgs e)
        {
            // Recorded before forwarding, so GetLastSelected reflects the most recent head that
            // sent info.
            this.m_selectedHead = (HeadRingsProngs) sender;
            RingModified?.Invoke(sender, e);
        }

        private void OnSendProngInfo(object sender, HeadProngInfoArgs e)
        {
            this.m_selectedHead = (HeadRingsProngs) sender;
            ProngModified?.Invoke(sender, e);
        }

        private void OnRingChanged(RingGumballChangeArgs e, HeadRingsProngs originHead)
        {
            // Nothing is built when there are no subscribers. A null e is forwarded as null args.
            if (RingModified != null)
            {
                if (e != null)
                {
                    // The ring is looked up on originHead at e.RingIndex, so with ModifyAll each
                    // head reports its own ring at the same index. RingsNum is taken from the
                    // event.
                    var args = new HeadRingInfoArgs(originHead.GetRing(e.RingIndex));
                    args.RingsNum = e.RingNumber;
                    RingModified(originHead, args);
                }
                else
                    RingModified(originHead, null);
            }
        }

        private void OnProngChanged(ProngGumballChangeArgs e, HeadRingsProngs originHead)
        {
            if (ProngModified != null)
            {
                if (e != null)
                {
                    var args = new HeadProngInfoArgs(originHead.GetProng(e.ProngIndex));
                    // Unlike the ring case, the count is the head's current prong count rather
                    // than a value from the event, and GemInside reflects whether the head has a
                    // gem attached.
                    args.ProngsNum = originHead.Prongs.Count;
                    args.GemInside = originHead.HasGemAttached();
                    ProngModified(originHead, args);
                }
                else
                    ProngModified(originHead, null);
            }
        }

        private void EnsureHeads(HeadRingsProngs originHead)
        {
            // One parameter object is read from the source head and shared by every
            // ComputeParameters call below.
            var parms = originHead.GetObjectParamsRG5(false);
            // Each ring radius is doubled once, before the copies, not again for every other head.
            foreach (var ring in parms.Rings)
            {
                ring.Radius *= 2;
            }
            foreach (var head in _heads)
            {
                // The source head is skipped, so its geometry is not recomputed from the doubled
                // radii.
                if (head == originHead) continue;
                head.ComputeParameters(parms);
            }
            // Rebuilt after every other head is recomputed, so hit tests and the bounding box
            // cover the new shapes.
            _octree = new Octree<HeadRingsProngs>(_heads, false);
        }

        #endregion

        #endregion

    }
}
