using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.UI;
using Rhino;
using EvroTra.Geometry.Head;
using EvroTra.Gumballs.NoMouseEvents.HeadGumballs;
using EvroTra.Tools;
using EvroTra.UI.Geometry.Head;
using EvroTra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino.Display;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
  /// <summary>
  /// Handles mouse picking and gumball edits over a set of heads, and forwards their events.
  /// ModifyAll decides whether an edit spreads to every head or only to the selected ones.
  /// </summary>
  public class HeadManager : MouseCallback, IDisposable
  {
    #region Members
    private double _cameraAngleX;
    private double _cameraAngleY;
    private double _cameraAngleZ;

    private bool _modifyAll;

    public event EventHandler<HeadRingInfoArgs> RingModified;
    public event EventHandler<HeadProngInfoArgs> ProngModified;

    internal HeadRingsProngs _selectedHead;
    /// <summary>
    /// Picking reads bounds from this octree, so it is rebuilt whenever head sizes or the camera
    /// angle change.
    /// </summary>
    protected Octree<HeadRingsProngs> _octree;
    protected List<HeadRingsProngs> _heads;
    protected HeadRingsProngs _overHead;
    /// <summary>
    /// Set when a head starts gumball work and cleared when its update arrives. While it is set,
    /// mouse moves and releases go only to this head.
    /// </summary>
    protected HeadRingsProngs _gumballHead;
    /// <summary>
    /// Enable what will be editabled in the heads
    /// </summary>
    protected HeadEditionMode _editionMode;

    /// <summary>
    /// Event fired when changed the position of prongs
    /// </summary>
    public event EventHandler<ProngPlaneChangeArg> ChangePosition;

    /// <summary>
    /// Event fired when changed the shape of the rings
    /// </summary>
    public event EventHandler<RingGumballChangeArgs> ChangeRings;
    #endregion

    #region Properties
    public bool ModifyAll { set { _modifyAll = value; } }
    public int Count
    {
      get 
      { 
        return _heads.Count; 
      }
    }

    public bool Enabled
    {
      get
      {
        return base.Enabled;
      }
      set
      {
        // Setting this also switches the heads' editing flags, not just the callback.
        base.Enabled = value;
        EnableHeads(value);
      }
    }
    #endregion

    #region Constructors

    /// <summary>
    /// HeadManager constructor
    /// </summary>
    /// <param name="heads">heads to manage</param>
    public HeadManager(List<HeadRingsProngs> heads)
    {
      // The caller's list is kept by reference, so Count, GetHeads and GetSelectedHeads all see
      // the caller's changes.
      _heads = heads;
      _editionMode = HeadEditionMode.Prongs;

      _octree = new Octree<HeadRingsProngs>(_heads);

      _modifyAll = true;

      // We add the callbacks each of the heads
      foreach (HeadRingsProngs h in _heads)
      {
        // Every handler added here is removed again in Dispose; keep the two lists in step.
        h.UpdateRings += UpdateRings;
        h.UpdateProngs += UpdateProngs;
        h.ChangePosition += OnChangePosition;
        h.RingChanging += OnChangeRings;
        h.StartGumballWork += StartGumball;
        h.SendProngInfo += OnGetProngInfo;
        h.SendRingInfo += OnGetRingParams;
      }
    }
    #endregion

    public HeadRingsProngs GetLastSelected(out int selectedIndex)
    {
      // If no head has sent info yet, this gives the first head with index 0. It gives null only
      // when there are no heads.
      selectedIndex = 0;
      
      if (_heads == null)
        return null;
      
      if (_heads.Count == 0)
        return null;
      
      if (_selectedHead == null && _heads.Count > 0)
        return _heads[0];
      
      selectedIndex = _selectedHead.GetSelectedIndex();
      return _selectedHead;
    }

    #region Event receivers
    public virtual void StartGumball(object sender, EventArgs e)
    {
      _gumballHead = (HeadRingsProngs)sender;
    }

    public void UpdateOctree()
    {
      _octree = new Octree<HeadRingsProngs>(_heads, true);
    }

    public void UpdateRings(object sender, RingGumballChangeArgs e)
    {
      // The drag has ended, so later mouse moves go back to hover picking.
      _gumballHead = null;

      HeadRingsProngs head = (HeadRingsProngs)sender;
      if (head == null)
        return;

      // With modify-all, the sender's parameters are copied to every other head and every head
      // reports. Otherwise only the other selected heads copy the change and only the sender
      // reports.
      if (_modifyAll)
      {
        // If we want to modify all heads (our default option)
        HandleRingsUpdate(head);

        foreach (HeadRingsProngs ho in _heads)
          NotifyRingEvent(e, ho);
      }
      else
      {
        // Otherwise we just update selected/pointed ones
        foreach (HeadRingsProngs ho in _heads)
        {
          // The sender has already applied the change, so it is skipped.
          if (head != ho && ho.IsSelected())
            ho.ApplyRingGumball(e);
        }
        // REDO OCTREE TO REFLECT NEW RING/PRONG SIZES UPDATES
        _octree = new Octree<HeadRingsProngs>(_heads);

        NotifyRingEvent(e, head);
      }
    }

    public void UpdateProngs(object sender, ProngGumballChangeArgs e)
    {
      _gumballHead = null;

      HeadRingsProngs head = (HeadRingsProngs)sender;
      if (head == null)
        return;

      if (_modifyAll)
      {
        HandleRingsUpdate(head);

        // We update all heads
        foreach (HeadRingsProngs ho in _heads)
          NotifyProngEvent(e, ho);
      }
      else
      {
        // We are editing prongs and so we update only those pointed or selected ones
        foreach (HeadRingsProngs ho in _heads)
        {
          if (head != ho && ho.IsSelected())
            ho.ApplyProngGumball(e);
        }
        // REDO OCTREE TO REFLECT NEW RING/PRONG SIZES UPDATES
        _octree = new Octree<HeadRingsProngs>(_heads);

        NotifyProngEvent(e, head);
      }
    }
    #endregion

    public void Dispose()
    {
      _editionMode = HeadEditionMode.Both;
      // Listeners are cleared first so none of them hears the teardown. Setting Enabled to false
      // then turns off editing on every head before the heads are unsubscribed and disposed; the
      // manager owns their disposal.
      ProngModified = null;
      RingModified = null;

      Enabled = false;
      foreach (HeadRingsProngs ho in _heads)
      {
        ho.UpdateRings -= UpdateRings;
        ho.UpdateProngs -= UpdateProngs;
        ho.ChangePosition -= OnChangePosition;
        ho.StartGumballWork -= StartGumball;
        ho.RingChanging -= OnChangeRings;
        ho.SendProngInfo -= OnGetProngInfo;
        ho.SendRingInfo -= OnGetRingParams;
        ho.Dispose();
      }
    }

    #region Methods
    /// <summary>
    /// Returns the BB of all heads.
    /// </summary>
    public BoundingBox GetHeadsBB()
    {
      BoundingBox bb = _octree.GetBounds(false);
      // During a drag the octree still holds the head's old size, so the live box of the gumball
      // head is added.
      if (_gumballHead != null)
        bb.Union(_gumballHead.GetBoundingBox(true, false));
      return bb;
    }

    /// <summary>
    /// Returns all heads when no object is selected.
    /// </summary>
    public List<HeadRingsProngs> GetSelectedHeads()
    {
      List<HeadRingsProngs> res = new List<HeadRingsProngs>();
      foreach (HeadRingsProngs ho in _heads)
      {
        if (ho.IsSelected())
          res.Add(ho);
      }
      // An empty selection means every head. The internal list itself is returned, not a copy.
      if (res.Count == 0)
        return _heads;
      else
        return res;
    }

    public List<HeadRingsProngs> GetHeads()
    {
      return _heads;
    }

    public void SetEditionMode(HeadEditionMode mode)
    {
      _editionMode = mode;
      // The new mode takes effect on the heads at once.
      EnableHeads(true);
    }
    #endregion

    #region Mouse Callbacks
    protected override void OnMouseMove(MouseCallbackEventArgs e)
    {
      Line line;
      // If no line through the cursor can be found, picking is skipped but the view is still
      // redrawn.
      if (e.View.ActiveViewport.GetFrustumLine(e.ViewportPoint.X, (double)e.ViewportPoint.Y, out line))
      {
        if (_gumballHead != null)
        {
          _gumballHead.MouseMove(line.ToNurbsCurve(), e);
        }
        else {

          // Highlights are cleared before picking so that only the head under the cursor stays
          // lit.
          foreach (HeadRingsProngs ho in _heads)
            ho.ResetHighlights();

          HeadRingsProngs selectedHead;
          if (_octree.Intersection(line, out selectedHead))
          {
            selectedHead.MouseMove(line.ToNurbsCurve(), e);
            _overHead = selectedHead;
          }
          else
            _overHead = null;
        }
      }
      e.View.Redraw();
      base.OnMouseMove(e);
    }

    protected override void OnMouseDown(MouseCallbackEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // With no hovered head, every head is hit-tested. Any hit cancels the event so the click
        // goes no further.
        if (_overHead == null)
        {
          // So we have to search for some head in the current trajectory
          // of this mouse point
          foreach( HeadRingsProngs h in _heads)
          {
            // If we have some intersection, we stop this callback
            if (h.HitTestMouse(e))
              e.Cancel = true;
            // else, we continue the mouse down event as it is
          }
        }
        else
        {
          // If we have some intersection, we stop this callback
          if (_overHead.HitTestMouse(e))
            e.Cancel = true;
        }
      }
      base.OnMouseDown(e);
    }

    protected override void OnMouseDoubleClick(MouseCallbackEventArgs e)
    {
      foreach (HeadRingsProngs h in _heads)
        h.CleanSelection();
      base.OnMouseDoubleClick(e);
    }

    protected override void OnMouseUp(MouseCallbackEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // Order of priority: the head under the gumball, then the hovered head, then all heads.
        if (_gumballHead != null)
          _gumballHead.HandleMouseInput(e);
        else if (_overHead != null)
          _overHead.HandleMouseInput(e);
        else
        {
          foreach (HeadRingsProngs ho in _heads)
            ho.HandleMouseInput(e);
        }
      }
      else
      {
        // We check if the Rhino camera angle is different from last time we stored it
        // so we must update the Octree to keep it accurate
        bool octreeUpdateNeeded = false;

        double rotX, rotY, rotZ;
        if (e.View.ActiveViewport.GetCameraAngle(out rotX, out rotY, out rotZ))
        {
          Func<bool> f = () => (rotX != _cameraAngleX || rotZ != _cameraAngleZ) || rotY != _cameraAngleY; 
          octreeUpdateNeeded = f();
        }
        if (octreeUpdateNeeded)
          UpdateOctree();
        // The angles are stored even when nothing changed, so the next release compares against
        // the latest camera.
        _cameraAngleX = rotX;
        _cameraAngleZ = rotZ;
        _cameraAngleY = rotY;
      }
      base.OnMouseUp(e);
    }
    #endregion

    #region Help methods
    /// <summary>
    /// Enable/disable heads to be edited
    /// </summary>
    protected void EnableHeads(bool enable)
    {
      if (_heads == null)
        return;

      if (enable)
      {
        // Prongs wins when both flags are set. If neither flag is set, the heads keep their
        // current editing flags.
        if (_editionMode.HasFlag(HeadEditionMode.Prongs))
        {
          foreach (HeadRingsProngs ho in _heads)
          {
            ho.ProngEditing = true;
            ho.RingsEditing = false;
          }
        }
        else if (_editionMode.HasFlag(HeadEditionMode.Rails))
        {
          foreach (HeadRingsProngs ho in _heads)
          {
            ho.ProngEditing = false;
            ho.RingsEditing = true;
          }
        }
      }
      else
      {        
        foreach (HeadRingsProngs ho in _heads)
        {
          ho.ProngEditing = false;
          ho.RingsEditing = false;
        }
      }     
    }

    /// <summary>
    /// Function that calls ChangeRings handler
    /// </summary>
    /// <param name="sender"> Object that triggered the event </param>
    /// <param name="e"> Event args</param>
    private void OnChangeRings(object sender, RingGumballChangeArgs e)
    {
      if (ChangeRings != null)
        ChangeRings(sender, e);
    }

    /// <summary>
    /// Function that calls ChangePosition handler
    /// </summary>
    /// <param name="sender"> Object that triggered the event </param>
    /// <param name="e"> Event args</param>
    private void OnChangePosition(object sender, ProngPlaneChangeArg e)
    {
      if (ChangePosition != null)
        ChangePosition(sender, e);
    }

    /// <summary>
    /// Function that receives the ring info sent by a head and forwards it
    /// </summary>
    /// <param name="sender"> Object that triggered the event </param>
    /// <param name="e"> Event args</param>
    private void OnGetRingParams(object sender, HeadRingInfoArgs e)
    {
      // The head that last sent info becomes the one GetLastSelected returns.
      _selectedHead = (HeadRingsProngs)sender;

      if (RingModified != null)
        RingModified(sender, e);
    }

    /// <summary>
    /// Function that receives the prong info sent by a head and forwards it
    /// </summary>
    /// <param name="sender"> Object that triggered the event </param>
    /// <param name="e"> Event args</param>
    private void OnGetProngInfo(object sender, HeadProngInfoArgs e)
    {
      _selectedHead = (HeadRingsProngs)sender;

      if (ProngModified != null)
        ProngModified(sender, e);
    }

    private void NotifyRingEvent(RingGumballChangeArgs ringInfo, HeadRingsProngs head)
    {
      // With no listener, no parameters are built.
      if (RingModified == null)
        return;

      if (ringInfo != null)
      {
        // Construct the ring params from head and ringArgs
        HeadRingInfoArgs ringArgs = new HeadRingInfoArgs(head.GetRingParameters(ringInfo.RingIndex));
        // The ring count comes from the gumball args, while the prong count below comes from the
        // head itself.
        ringArgs.RingsNum = ringInfo.RingNumber;

        RingModified(head, ringArgs);
      }
      else
        RingModified(head, null);
    }

    private void NotifyProngEvent(ProngGumballChangeArgs prongInfo, HeadRingsProngs head)
    {
      if (ProngModified == null)
        return;

      if (prongInfo != null)
      {
        HeadProngInfoArgs prongArgs = new HeadProngInfoArgs(head.GetProngParameters(prongInfo.ProngIndex));
        prongArgs.ProngsNum = head.Prongs.Count;
        prongArgs.GemInside = head.GetGemInside();
        ProngModified(head, prongArgs);
      }
      else
        ProngModified(head, null);
    }


    /// <summary>
    /// Reads the sender's parameters and recomputes every other head from them, then rebuilds the
    /// octree so picking matches the new sizes.
    /// </summary>
    private void HandleRingsUpdate(HeadRingsProngs head)
    {
      HeadObjectParamsRG5 parameters = head.GetObjectParamsRG5(true);
      foreach (HeadRingsProngs ho in _heads)
      {
        if (ho == head) // this is our reference head
          continue;
        else
        {
          ho.ComputeParameters(parameters);
        }
      }
      // REDO OCTREE TO REFLECT NEW RING/PRONG SIZES UPDATES
      _octree = new Octree<HeadRingsProngs>(_heads);
    }
    #endregion
  }
}
