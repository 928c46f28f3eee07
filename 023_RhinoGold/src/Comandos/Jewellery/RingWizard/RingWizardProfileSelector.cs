/*
 * Shows 36 small spheres around a ring rail built from a radius, plane and comfort value, and
 * keeps one profile editor (ProfileUI) per sphere at the same list index. SetRadius must run
 * first: it builds the spheres and creates or repositions the editors, and until then the mouse
 * and drawing code have nothing to act on. Mouse callbacks pick the sphere under the cursor with a
 * view ray, toggle its profile on click and select or deselect all enabled profiles on a
 * double-click in empty space. Holding Shift mirrors each toggle to the opposite sphere and turns
 * on offset gumballs for selected profiles. Value setters, gumball drags and events push parameter
 * changes to the selected profiles and report them to subscribers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Objects.DynamicProfile;
using EvroTra.UI.Geometry.Profile;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.UI;
using Sphere = Rhino.Geometry.Sphere;
using Kernel = EvroTra.Kernel;


namespace RhinoGold.Comandos.Jewellery.RingWizard
{

  public class RingWizardProfileSelector : MouseCallback, IDisposable
  {

    #region Fields

    /// <summary>
    /// Last radius given to SetRadius, kept so UpdateComfort can rebuild the rail without being
    /// given the radius again.
    /// </summary>
    private double _radius;
    private readonly Color _innerHoverColor = Color.DeepSkyBlue;
    private readonly Color _innerSelectedColor = Color.Green;
    private readonly Color _innerEnabledColor = Color.LightGreen;
    private readonly Color _innerDisabledColor = Color.Red;
    private readonly Color _outerHoverColor = Color.Salmon;
    private readonly Color _outerSelectedColor = Color.Yellow;
    /// <summary>
    /// Shift state last seen by OnMouseMove for the gumballs, so UpdateGumballs runs only when
    /// Shift changes.
    /// </summary>
    private bool _changingOperation;
    /// <summary>
    /// True while Shift is held. Clicks then also toggle the opposite profile, and drawing
    /// highlights both spheres.
    /// </summary>
    private bool _twoWayOperation;
    /// <summary>
    /// Set by a left press on a sphere other than index 0 and cleared on any left release; it
    /// switches the hover highlight colour.
    /// </summary>
    private bool _mouseDown;
    /// <summary>
    /// Sphere hit targets, one per cross-section plane; the index of a sphere is the index of its
    /// profile in ProfilesUI.
    /// </summary>
    private List<Brep> _pipes;
    /// <summary>
    /// Sphere under the cursor, or null; found by reference in _pipes to get the profile index.
    /// </summary>
    private Brep _mouseOverObject;
    private Brep _mouseDownObject;
    private EventHandler<RingWizardProfileSelectorChangeEventArgs> _onChange;
    private EventHandler<RingWizardProfileSelectorSelectedEventArgs> _onProfileSelected;
    private EventHandler _onProfileEnabled;
    private EventHandler _onProfileDisabled;
    private bool _incremental;
    /// <summary>
    /// Editors indexed like _pipes. The constructor reserves room for 36, one per sphere.
    /// </summary>
    private List<ProfileUI> _profilesUI;
    private Plane _plane;


    #endregion


    #region Properties

    public bool Incremental
    {
      get { return _incremental; }
      set { _incremental = value; }
    }

    public List<ProfileUI> ProfilesUI
    {
      get { return _profilesUI; }
      private set { _profilesUI = value; }
    }

    /// <summary>
    /// Hides the base property so that enabling also hooks the sphere drawing. Code that sets
    /// Enabled through a MouseCallback reference only changes the base value and does not hook or
    /// unhook drawing.
    /// </summary>
    public new bool Enabled
    {
      get { return base.Enabled; }
      set
      {
        base.Enabled = value;
        EnableDisplay(value);
      }
    }

    public Plane Plane
    {
      get { return _plane; }
      set { _plane = value; }
    }

    #endregion


    #region Events

    public event EventHandler<RingWizardProfileSelectorChangeEventArgs> OnProfileChanged
    {
      add { _onChange += value; }
      remove { _onChange -= value; }
    }

    public event EventHandler<RingWizardProfileSelectorSelectedEventArgs> OnProfileSelected
    {
      add { _onProfileSelected += value; }
      remove { _onProfileSelected -= value; }
    }

    public event EventHandler OnProfileEnabled
    {
      add { _onProfileEnabled += value; }
      remove { _onProfileEnabled -= value; }
    }

    public event EventHandler OnProfileDisabled
    {
      add { _onProfileDisabled += value; }
      remove { _onProfileDisabled -= value; }
    }

    #endregion


    #region Constructors

    /// <summary>
    /// Creates a new RhinoGold RingWizardProfileSelector instance.
    /// </summary>
    public RingWizardProfileSelector()
    {
      _pipes = new List<Brep>();
      ProfilesUI = new List<ProfileUI>(36);
    }

    #endregion


    #region Methods

    /// <summary>
    /// Unhooks and disposes the profiles at the given indexes but leaves them in the list. Indexes
    /// past the end and null entries are skipped.
    /// </summary>
    public void DeleteProfiles(IEnumerable<int> nums)
    {
      if (ProfilesUI != null)
        foreach (var num in nums)
          if (num < ProfilesUI.Count)
            if (ProfilesUI[num] != null)
            {
              RegisterProfileEventHandler(ProfilesUI[num], false);
              ProfilesUI[num].Dispose();
            }
    }

    /// <summary>
    /// Applies stored parameters by profile index. Keys past the end of the list are ignored, and
    /// enable also switches the matched profiles on.
    /// </summary>
    public void UpdateProfiles(Dictionary<int, ProfileParametersNew> profiles, bool enable = false)
    {
      foreach (var profile in profiles)
      {
        int num = profile.Key;
        ProfileParametersNew param = profile.Value;
        if (num < ProfilesUI.Count)
          if (ProfilesUI[num] != null)
          {
            ProfilesUI[num].Update(param);
            if (enable)
              ProfilesUI[num].Enabled = true;
          }
      }
    }

    /// <summary>
    /// Rebuilds the rail and spheres with the stored radius and current Plane, so the spheres
    /// follow the new comfort value.
    /// </summary>
    public void UpdateComfort(double comfort)
    {
      SetRadius(_radius, comfort);
    }

    public void SetRadius(double radius, double comfort, bool enableFirstProfile = true)
    {
      SetRadius(radius, Plane, comfort, enableFirstProfile);
    }

    /// <summary>
    /// Stores the radius and plane before any early exit, so later calls reuse them. An invalid
    /// plane is replaced with WorldZX. A radius below Double.Epsilon, or a rail of near-zero
    /// length, leaves no spheres to pick or draw.
    /// </summary>
    public void SetRadius(double radius, Plane plane, double comfort, bool enableFirstProfile = true)
    {
      _radius = radius;

      if (!plane.IsValid)
        plane = Plane.WorldZX;
      Plane = plane;

      if (radius < Double.Epsilon)
        return;

      var circle = EvroTra.Geometry.RingWizard.CreateRingRail(radius, plane, comfort);
      _pipes = new List<Brep>();
      // Sphere size follows the ring size: a radius of 8 gives spheres of radius 0.4.
      double pipeRadius = radius * 0.05;
      if (circle.GetLength() < Double.Epsilon)
        return;

      var planes = EvroTra.Geometry.RingWizard.GetCrossSectionPlanes(circle, CreateDegreesList());
      for (int i = 0; i < planes.Count(); i++)
        _pipes.Add(new Sphere(planes[i].Origin, pipeRadius).ToBrep());

      // Existing editors only move to their new plane and keep their parameters. Missing ones are
      // created with default parameters, their events are hooked, and they are appended when i
      // does not exceed the list count.
      for (int i = 0; i < planes.Count(); i++)
      {
        Plane pl = planes[i];
        if (i < ProfilesUI.Count)
          if (ProfilesUI[i] != null)
          {
            ProfilesUI[i].Update(pl);
            continue;
          }

        var ui = new ProfileUI(new ProfileParametersUI(new ProfileParametersNew(), pl), comfort, true, enableFirstProfile);
        RegisterProfileEventHandler(ui, true);
        if (i <= ProfilesUI.Count)
          ProfilesUI.Add(ui);
        else
          ProfilesUI[i] = ui;
      }
    }

    /// <summary>
    /// Each of these setters writes one value into every selected profile and calls Update so the
    /// editor shows the new value. Unselected profiles keep their values.
    /// </summary>
    public void UpdateHeight(double value)
    {
      foreach (var item in ProfilesUI)
      {
        if (item.Selected)
        {
          item.ProfileParameters.ProfileParameters.Height = value;
          item.Update();
        }
      }
    }

    public void UpdateWidth(double value)
    {
      foreach (var item in ProfilesUI)
      {
        if (item.Selected)
        {
          item.ProfileParameters.ProfileParameters.Width = value;
          item.Update();
        }
      }
    }

    public void UpdateHRotation(double value)
    {
      foreach (var item in ProfilesUI)
      {
        if (item.Selected)
        {
          item.ProfileParameters.ProfileParameters.RotationH = value;
          item.Update();
        }
      }
    }

    public void UpdateVRotation(double value)
    {
      foreach (var item in ProfilesUI)
      {
        if (item.Selected)
        {
          item.ProfileParameters.ProfileParameters.RotationV = value;
          item.Update();
        }
      }
    }

    public void UpdatePositionH(double value)
    {
      foreach (var item in ProfilesUI)
      {
        if (item.Selected)
        {
          item.ProfileParameters.ProfileParameters.PositionH = value;
          item.Update();
        }
      }
    }
    public void UpdatePositionV(double value)
    {
      foreach (var item in ProfilesUI)
      {
        if (item.Selected)
        {
          item.ProfileParameters.ProfileParameters.PositionV = value;
          item.Update();
        }
      }
    }

    /// <summary>
    /// Caps the thickness when the profile is too thin for it. For example, width 2, height 1.5 and
    /// value 2 give min 1.5 &lt; 2, so v = 1.5/2.1 ≈ 0.71. With value 1, min is not below 1 and v
    /// stays 1.
    /// </summary>
    public void UpdateThickness(double value, bool onlySelected)
    {
      foreach (var item in ProfilesUI)
      {
        if (onlySelected)
          if (!item.Selected)
            continue;

        double min = Math.Min(item.ProfileParameters.ProfileParameters.Width, item.ProfileParameters.ProfileParameters.Height);
        double v = value;
        if (min < value)
        {
          v = RhinoMath.Clamp((min / 2.1), 0, value);
        }
        item.ProfileParameters.ProfileParameters.Thickness = v;
        item.Update();
      }
    }

    public void UpdateProfileTemplateCurve(RGCurve value)
    {
      foreach (var item in ProfilesUI)
      {
        if (item.Selected)
        {
          item.ProfileParameters.ProfileParameters.ProfileTemplateCurve = value;
          item.Update();
        }
      }
    }

    public void UpdateSelectedProfiles(ProfileParametersNew param)
    {
      foreach (var item in ProfilesUI)
      {
        if (item.Selected)
        {
          item.ProfileParameters.ProfileParameters = param;
          item.Update();
        }
      }
    }

    /// <summary>
    /// Unlike UpdateThickness, this sets the same thickness on every profile, with no selection
    /// check and no cap.
    /// </summary>
    public void UpdateAllProfilesThickness(double thickness)
    {
      foreach (var item in ProfilesUI)
      {
        item.ProfileParameters.ProfileParameters.Thickness = thickness;
        item.Update();
      }
    }

    /// <summary>
    /// Only ever selects. Indexes past the end and null entries are ignored.
    /// </summary>
    public void SelectProfile(int num)
    {
      if (ProfilesUI == null || num >= ProfilesUI.Count)
        return;

      if (ProfilesUI[num] != null)
        ProfilesUI[num].Selected = true;
    }

    /// <summary>
    /// Only enabled profiles are returned, keyed by their sphere index, so the result has gaps
    /// where profiles are off.
    /// </summary>
    public Dictionary<int, ProfileParametersNew> GetProfileParameters()
    {
      var dict = new Dictionary<int, ProfileParametersNew>();
      for (int i = 0; i < ProfilesUI.Count; i++)
      {
        if (ProfilesUI[i].Enabled)
        {
          ProfileParametersNew p = (ProfileParametersNew)ProfilesUI[i].ProfileParameters.ProfileParameters;
          dict.Add(i, p);
        }
      }
      return dict;
    }

    /// <summary>
    /// Setting Enabled to false already unhooks both drawing handlers; removing a handler that is
    /// not attached does nothing. Afterwards the spheres and hover are cleared, and every profile
    /// is unhooked and disposed.
    /// </summary>
    public void Dispose()
    {
      Enabled = false;
      DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
      DisplayPipeline.DrawForeground -= DisplayPipeline_DrawForeground;
      _pipes.Clear();
      _mouseOverObject = null;
      if (ProfilesUI != null)
        foreach (var item in ProfilesUI)
        {
          RegisterProfileEventHandler(item, false);
          item.Dispose();
        }
    }

    #endregion


    #region Protected Methods

    #region Callbacks

    /// <summary>
    /// Runs on every mouse move. It tracks Shift, casts the view ray through the cursor and redraws
    /// only when the hovered sphere or the Shift state changes.
    /// </summary>
    protected override void OnMouseMove(MouseCallbackEventArgs e)
    {
      bool changeOperation = Control.ModifierKeys == Keys.Shift;

      if (changeOperation != _changingOperation)
      {
        _changingOperation = changeOperation;
        UpdateGumballs(_changingOperation);
      }

      var pt = e.ViewportPoint;
      Line line;
      // The frustum line runs from the near to the far clipping plane through the cursor, so it
      // meets any sphere visible under the pointer.
      e.View.ActiveViewport.GetFrustumLine(pt.X, pt.Y, out line);
      var curve = line.ToNurbsCurve();
      if (null == curve)
        return;
      bool twoWayOperation = _twoWayOperation;
      bool redraw = false;
      _twoWayOperation = Control.ModifierKeys == Keys.Shift;
      if (twoWayOperation != _twoWayOperation)
        redraw = true;
      bool found = false;
      // Starting at 1 means sphere 0 never becomes the hover target and cannot be toggled. The
      // first sphere hit within 0.01 wins, in index order.
      for (int i = 1; i < _pipes.Count; i++)
      {
        if (!_twoWayOperation)
          if (i == 36)
            continue;
        if (null == _pipes[i])
          continue;
        Curve[] overlapCurves;
        Point3d[] intersectionPoints;
        Intersection.CurveBrep(curve, _pipes[i], 0.01, out overlapCurves, out intersectionPoints);
        if (overlapCurves.Any() || intersectionPoints.Any())
        {
          if (null == _mouseOverObject || _mouseOverObject != _pipes[i])
            redraw = true;
          _mouseOverObject = _pipes[i];
          found = true;
          break;
        }
      }

      if (!found)
      {
        if (null != _mouseOverObject)
          redraw = true;
        _mouseOverObject = null;
      }

      if (redraw)
        RhinoDoc.ActiveDoc.Views.Redraw();

      base.OnMouseMove(e);
    }

    /// <summary>
    /// Cancelling stops Rhino from handling the press itself, for example as a selection, while a
    /// sphere is under the cursor.
    /// </summary>
    protected override void OnMouseDown(MouseCallbackEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
        if (null != _mouseOverObject)
        {
          if (_pipes.IndexOf(_mouseOverObject) != 0)
          {
            e.Cancel = true;
            _mouseDown = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
          }
        }
      base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseCallbackEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        _mouseDown = false;
        if (null != _mouseOverObject)
        {
          e.Cancel = true;

          _mouseDownObject = _mouseOverObject;
          // IndexOf compares references, so _mouseOverObject must be one of the Breps now in
          // _pipes; after SetRadius rebuilds the list an old hover gives -1 and is ignored.
          int selected = _pipes.IndexOf(_mouseDownObject);

          if (selected < 0 || selected > 35)
            return;

          // Clicking flips the profile on or off, and an enabled profile also becomes selected.
          ProfilesUI[selected].Enabled = !ProfilesUI[selected].Enabled;
          ProfilesUI[selected].Selected = ProfilesUI[selected].Enabled;

          int secondProfile = -1;
          if (_twoWayOperation)
          {
            // With Shift held, the mirrored profile takes the same state. Clicking sphere 9 also
            // sets sphere 27.
            secondProfile = GetOppositeProfile(selected);
            ProfilesUI[secondProfile].Enabled = ProfilesUI[selected].Enabled;
            ProfilesUI[secondProfile].Selected = ProfilesUI[selected].Selected;
          }

          // On enable, the event is raised for both profiles. On disable, only the clicked profile
          // is reported.
          if (ProfilesUI[selected].Enabled)
          {
            if (_onProfileEnabled != null)
              _onProfileEnabled.Invoke(ProfilesUI[selected], null);
            if (secondProfile != -1 && _onProfileEnabled != null)
              _onProfileEnabled.Invoke(ProfilesUI[secondProfile], null);
          }
          else
          {
            if (_onProfileDisabled != null)
              _onProfileDisabled.Invoke(ProfilesUI[selected], null);
          }
        }

        RhinoDoc.ActiveDoc.Views.Redraw();
      }
      base.OnMouseUp(e);
    }

    /// <summary>
    /// A double-click over a gumball or a sphere is left to the base class. In empty space, if any
    /// enabled profile is selected all enabled ones are deselected, otherwise all enabled ones are
    /// selected.
    /// </summary>
    protected override void OnMouseDoubleClick(MouseCallbackEventArgs e)
    {
      if (Gumball1D.MouseOverAny)
        return;

      if (e.Button == MouseButtons.Left)
        if (null == _mouseOverObject)
        {
          e.Cancel = true;

          bool anySelected = ProfilesUI.Any(p => p.Enabled && p.Selected);
          foreach (var profileUi in ProfilesUI)
            if (profileUi.Enabled)
              profileUi.Selected = !anySelected;
        }
      base.OnMouseDoubleClick(e);
    }
    #endregion

    #region Helpers

    /// <summary>
    /// Gives the 36 values 0 to 35 passed to GetCrossSectionPlanes, one per sphere and profile.
    /// </summary>
    static List<int> CreateDegreesList()
    {
      var list = new List<int>();
      for (int i = 0; i < 36; i++)
        list.Add(i);
      return list;
    }

    /// <summary>
    /// Default parameters: height 1.5 and width 2 for index 0, height 2 and width 6 for every other
    /// index, with the ellipse template from the profile library when it is found.
    /// </summary>
    static ProfileParametersNew CreateProfiles(int i)
    {
      ProfileParametersNew profileParameters = new ProfileParametersNew
      {
        Height = i == 0 ? 1.5 : 2,
        Width = i == 0 ? 2 : 6
      };

      RGCurve prof = Kernel.LibraryProfiles.FindByName(RGLocalization.AppResources.ProfileEllipse);
      if (null != prof)
        profileParameters.ProfileTemplateCurve = prof;
      return profileParameters;
    }

    /// <summary>
    /// Mirrors an index across 0 on a ring of 36: 9 gives 27 and 18 gives itself. 0 is mapped to 0,
    /// not 36.
    /// </summary>
    private static int GetOppositeProfile(int i)
    {
      return i == 0 ? 0 : Math.Abs(36 - i);
    }

    /// <summary>
    ///   Disables/Enables Gumballs behavior depending on the boolean value passed as a parameter
    /// </summary>
    /// <param name="changingOperation"></param>
    private void UpdateGumballs(bool changingOperation)
    {
      foreach (var item in ProfilesUI)
        if (item.Selected)
          item.EnableOffsetGumballs(changingOperation);
    }

    /// <summary>
    /// Hooks or unhooks the same two handlers, so every ProfileUI that is created must later be
    /// called with false before it is disposed.
    /// </summary>
    private void RegisterProfileEventHandler(ProfileUI sender, bool add)
    {
      if (add)
      {
        sender.OnGumballChanged += sender_OnGumballChanged;
        sender.OnProfileSelected += sender_OnProfileSelected;
        return;
      }
      sender.OnGumballChanged -= sender_OnGumballChanged;
      sender.OnProfileSelected -= sender_OnProfileSelected;
    }

    private void sender_OnProfileSelected(object sender, ProfileUIEventArgs e)
    {
      if (_onProfileSelected != null)
        _onProfileSelected.Invoke(sender, new RingWizardProfileSelectorSelectedEventArgs((ProfileParametersNew)e.ProfileParameters));
    }

    /// <summary>
    /// Copies the dragged value to every other selected profile. With Incremental the drag delta is
    /// added, otherwise the absolute value is copied. Senders other than the four listed change no
    /// value but still trigger Update. Subscribers then get the parameters of the dragged profile.
    /// </summary>
    private void sender_OnGumballChanged(object sender, ProfileUIEventArgs e)
    {
      var ui = sender as ProfileUI;
      if (null == ui)
        return;

      foreach (var item in ProfilesUI)
        if (item.Selected)
          if (item != ui)
          {
            switch (e.Sender)
            {
              case Sender.Height:
                if (Incremental)
                  item.ProfileParameters.ProfileParameters.Height += e.IncrementalProfileParameters.Height;
                else
                  item.ProfileParameters.ProfileParameters.Height = e.ProfileParameters.Height;
                break;
              case Sender.Width:
                if (Incremental)
                  item.ProfileParameters.ProfileParameters.Width += e.IncrementalProfileParameters.Width;
                else
                  item.ProfileParameters.ProfileParameters.Width = e.ProfileParameters.Width;
                break;
              case Sender.PositionV:
                if (Incremental)
                  item.ProfileParameters.ProfileParameters.PositionV += e.IncrementalProfileParameters.PositionV;
                else
                  item.ProfileParameters.ProfileParameters.PositionV = e.ProfileParameters.PositionV;
                break;
              case Sender.PositionH:
                if (Incremental)
                  item.ProfileParameters.ProfileParameters.PositionH += e.IncrementalProfileParameters.PositionH;
                else
                  item.ProfileParameters.ProfileParameters.PositionH = e.ProfileParameters.PositionH;
                break;
            }
            item.Update();
          }

      if (_onChange != null)
        _onChange.Invoke(this, new RingWizardProfileSelectorChangeEventArgs((ProfileParametersNew)e.ProfileParameters));
    }

    private void EnableDisplay(bool enabled)
    {
      if (enabled)
      {
        DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
        DisplayPipeline.DrawForeground += DisplayPipeline_DrawForeground;
        return;
      }
      DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
      DisplayPipeline.DrawForeground -= DisplayPipeline_DrawForeground;
    }

    /// <summary>
    /// Adds the spheres to the viewport bounds so they are not clipped when drawn.
    /// </summary>
    private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
    {
      foreach (var item in _pipes)
      {
        e.IncludeBoundingBox(item.GetBoundingBox(false));
      }
    }
    /// <summary>
    /// Spheres are drawn shaded with transparency 0.2. The hovered sphere is blue while the mouse
    /// is held down and yellow otherwise. Every third index uses green or red by enabled state, and
    /// the rest use light green or salmon.
    /// </summary>
    private void DisplayPipeline_DrawForeground(object sender, DrawEventArgs e)
    {
      if (_pipes == null || _pipes.Count < 0)
        return;

      int oppositeProfile = -1;
      for (int i = 0; i < _pipes.Count; i++)
      {
        var arm = _pipes[i];
        if (null == arm)
          continue;
        // With Shift held, the opposite sphere is drawn here in the hover colour. When it comes
        // later in the loop it is skipped, so the normal colour does not paint over it.
        if (arm.Equals(_mouseOverObject))
        {
          oppositeProfile = GetOppositeProfile(i);
          e.Display.DrawBrepShaded(arm, new DisplayMaterial(_mouseDown ? _innerHoverColor : _outerSelectedColor, 0.2));
          if (_twoWayOperation)
            e.Display.DrawBrepShaded(_pipes[oppositeProfile], new DisplayMaterial(_mouseDown ? _innerHoverColor : _outerSelectedColor, 0.2));
          continue;
        }

        if (_twoWayOperation && i == oppositeProfile)
          continue;

        Color innerColor;
        if (i < ProfilesUI.Count)
          if (ProfilesUI[i] != null)
            if (ProfilesUI[i].Enabled)
              innerColor = i % 3 == 0 ? _innerSelectedColor : _innerEnabledColor;
            else
              innerColor = i % 3 == 0 ? _innerDisabledColor : _outerHoverColor;
          else
            innerColor = i % 3 == 0 ? _innerDisabledColor : _outerHoverColor;
        else
          innerColor = i % 3 == 0 ? _innerDisabledColor : _outerHoverColor;

        e.Display.DrawBrepShaded(arm, new DisplayMaterial(innerColor, 0.2));
      }
    } 
    #endregion

    #endregion
  }
}
