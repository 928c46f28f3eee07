/*
 * Lets the user edit one support with several gumballs in the viewport: a planar gumball to move
 * it, plus single-axis handles for height and for the X and Y radii at the bottom and top. While a
 * handle is dragged, the handlers change SupportCopy and rebuild its mesh as a live preview. The
 * other handles are moved to stay attached to the moved geometry. When a drag ends,
 * OnSupportChanged either sends explicit values through ApplySupportChange (Shift held) or calls
 * UpdateSupport. RefreshGumballs sets every handle again from the stored support.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using EvroTra;
using EvroTra.Gumballs;
using EvroTra.Objects;
using EvroTra.Objects.Support;
using System;

namespace Icons
{
  class SupportGumballControl : SupportGumballBase
  {
    #region members
    /// <summary>
    /// Moves the whole support; its CurrentPlane origin is the support base and its normal is the
    /// direction in which the top is offset.
    /// </summary>
    private readonly GumballOnPlaneOrtho _mainGumball;
    private readonly Gumball1D _gumball1D_height, gradius_y, gradius_y2;
    /// <summary>
    /// Height at the last committed change, so a Shift commit can report the height as a relative
    /// increment.
    /// </summary>
    private double _gumball1D_height_previous;
    #endregion

    public SupportGumballControl(SupportObject support) : base(support)
    {
      SupportObject supportObject = GetSupport();
      Point3d position = supportObject.GetPosition();
      // Top plane: world-XY axes at the base, moved by the base-to-top vector so that the top
      // radius handles sit on the top point.
      Point3d positionTop = supportObject.GetPositionTop();
      Plane plane = Plane.WorldXY;
      plane.Origin = position;
      Plane topPlane = plane;
      topPlane.Transform(Transform.Translation(positionTop - position));

      _mainGumball = new GumballOnPlaneOrtho(plane);
      _gumball1D_height = new Gumball1D(plane, Gumball1D.Gumball1DMode.Linear)
      {
        ColorMode = Gumball1D.GumballColorMode.Blue,
        Distance = (positionTop - position).Length
      };
      _gumball1D_height_previous = _gumball1D_height.Distance;
      radiusGumball = new Gumball1D(new Plane(plane.Origin, plane.XAxis), Gumball1D.Gumball1DMode.Radius)
      {
        Distance = supportObject.GetRadius()
      };
      gradius_y = new Gumball1D(new Plane(plane.Origin, plane.YAxis), Gumball1D.Gumball1DMode.Radius)
      {
        Distance = ((BaseSupportObject)supportObject).GetRadiusY()
      };
      gradius_y2 = new Gumball1D(new Plane(topPlane.Origin, topPlane.YAxis), Gumball1D.Gumball1DMode.Radius)
      {
        Distance = ((BaseSupportObject)supportObject).GetRadiusTopY()
      };
      radiusTopGumball = new Gumball1D(new Plane(topPlane.Origin, topPlane.XAxis), Gumball1D.Gumball1DMode.Radius)
      {
        Distance = supportObject.GetRadiusTop()
      };

      // Each handle reports the start of an edit to the same handler; dragging handlers preview on
      // the copy, and change events commit through OnSupportChanged.
      _mainGumball.StartModification += OnGumballStartModification;
      radiusGumball.OnStartModification += OnGumballStartModification;
      radiusTopGumball.OnStartModification += OnGumballStartModification;
      _gumball1D_height.OnStartModification += OnGumballStartModification;
      gradius_y.OnStartModification += OnGumballStartModification;
      gradius_y2.OnStartModification += OnGumballStartModification;

      radiusGumball.OnDragging += OnRadiusDragging;
      radiusTopGumball.OnDragging += OnRadiusTopDragging;
      // The main gumball uses OnChange for the live move and OnChanged to commit, while the
      // one-dimensional handles commit on OnChange.
      _mainGumball.OnChange += OnMainGumballChanged;
      _gumball1D_height.OnDragging += OnHeightDragging;
      gradius_y.OnDragging += OnRadiusYDragging;
      gradius_y2.OnDragging += OnRadiusYDragging;

      _mainGumball.OnChanged += OnSupportChanged;
      radiusGumball.OnChange += OnSupportChanged;
      radiusTopGumball.OnChange += OnSupportChanged;
      _gumball1D_height.OnChange += OnSupportChanged;
      gradius_y.OnChange += OnSupportChanged;
      gradius_y2.OnChange += OnSupportChanged;
    }

    protected override void OnSupportChanged(object sender, EventArgs e)
    {
      SupportEventArgs args = new SupportEventArgs() { SupportType = SupportType.Single };
      // Arguments are filled only when Shift is held on a one-dimensional handle, and only the
      // field for the handle that moved is set. Example: height dragged from 5 to 7 gives
      // HeigthIncrement 2.
      if (sender is Gumball1D)
      {
        Gumball1D gumball = sender as Gumball1D;
        if (gumball.Shift)
        {
          if (gumball == _gumball1D_height)
            args.HeigthIncrement = gumball.Distance - _gumball1D_height_previous;
          else if (gumball == radiusGumball)
            args.RadiusXBottom = gumball.Distance;
          else if (gumball == radiusTopGumball)
            args.RadiusXTop = gumball.Distance;
          else if (gumball == gradius_y)
            args.RadiusY = gumball.Distance;
          else if (gumball == gradius_y2)
            args.RadiusY2 = gumball.Distance;
        }
      }

      base.OnSupportChanged(sender, e);

      // A null sender commits nothing here, but the stored previous height is still refreshed.
      if (sender is Gumball1D && (sender as Gumball1D).Shift)
        ApplySupportChange(args);
      else if (sender != null)
        UpdateSupport();

      // Resetting after every change keeps the next increment relative to this commit instead of
      // the original height.
      _gumball1D_height_previous = _gumball1D_height.Distance;
    }

    /// <summary>
    /// Sets the copy's height to the stored support's height plus increment; a height of 8 and an
    /// increment of -3 give 5. Does nothing unless both objects are BaseSupportObject.
    /// </summary>
    public void AdjustHeight(double increment)
    {
      BaseSupportObject supportCopy = SupportCopy as BaseSupportObject;
      BaseSupportObject support = GetSupport() as BaseSupportObject;
      if (supportCopy == null || support == null)
        return;

      double height = support.GetHeight() + increment;
      supportCopy.Setheight(height);
      SupportCopy.UpdateMesh(true, false);

      Plane plane = _mainGumball.CurrentPlane;
      // The top handle is placed along the main gumball's normal at the new height above the base.
      plane.Transform(Transform.Translation(plane.Normal * height));
      radiusTopGumball.SetPlane(new Plane(plane.Origin, plane.XAxis));
      _gumball1D_height.Distance = height;
      _gumball1D_height_previous = height;
    }

    /// <summary>
    /// Keeps the handle and the preview copy in step when the radius is set from outside the
    /// viewport; the copy's mesh is rebuilt at once.
    /// </summary>
    public void UpdateRadiusY(double radius)
    {
      gradius_y.Distance = radius;
      BaseSupportObject supportCopy = (BaseSupportObject)SupportCopy;
      supportCopy.SetRadiusY(radius);
      supportCopy.UpdateMesh(true, false);
    }

    public void UpdateRadiusTopY(double radius)
    {
      gradius_y2.Distance = radius;
      BaseSupportObject supportCopy = (BaseSupportObject)SupportCopy;
      supportCopy.SetRadiusTopY(radius);
      supportCopy.UpdateMesh(true, false);
    }

    public override void SetEnabled(bool enabled)
    {
      base.SetEnabled(enabled);
      _mainGumball.EnableGumball = enabled;
      _gumball1D_height.Enabled = enabled;
      gradius_y.Enabled = enabled;
      gradius_y2.Enabled = enabled;
    }

    /// <summary>
    /// Rebuilds every handle position and length from the stored support, so earlier drags on the
    /// copy are discarded; the main plane's normal follows the support axis.
    /// </summary>
    public override void RefreshGumballs()
    {
      SupportObject support = GetSupport();
      if (support == null)
        return;

      BaseSupportObject baseSupport = (BaseSupportObject)support;
      Point3d position = baseSupport.GetPosition();
      Point3d positionTop = baseSupport.GetPositionTop();
      Plane plane = Plane.WorldXY;
      plane.Origin = position;
      Plane topPlane = plane;
      topPlane.Transform(Transform.Translation(positionTop - position));

      _mainGumball.CurrentPlane = new Plane(position, positionTop - position);
      _gumball1D_height.SetPlane(plane);
      _gumball1D_height.Distance = (positionTop - position).Length;
      radiusGumball.SetPlane(new Plane(plane.Origin, plane.XAxis));
      radiusGumball.Distance = baseSupport.GetRadius();
      gradius_y.SetPlane(new Plane(plane.Origin, plane.YAxis));
      gradius_y.Distance = baseSupport.GetRadiusY();
      gradius_y2.SetPlane(new Plane(topPlane.Origin, topPlane.YAxis));
      gradius_y2.Distance = baseSupport.GetRadiusTopY();
      radiusTopGumball.SetPlane(new Plane(topPlane.Origin, topPlane.XAxis));
      radiusTopGumball.Distance = baseSupport.GetRadiusTop();
    }

    /// <summary>
    /// One shared handler for both Y handles, so both Y radii are copied on each drag.
    /// </summary>
    private void OnRadiusYDragging(object sender, EventArgs e)
    {
      BaseSupportObject supportCopy = (BaseSupportObject)SupportCopy;
      supportCopy.SetRadiusTopY(gradius_y2.Distance);
      supportCopy.SetRadiusY(gradius_y.Distance);
      SupportCopy.UpdateMesh(true, false);
    }

    private void OnHeightDragging(object sender, EventArgs e)
    {
      ((BaseSupportObject)SupportCopy).Setheight(_gumball1D_height.Distance);
      SupportCopy.UpdateMesh(true, false);

      Plane plane = _mainGumball.CurrentPlane;
      // While the height is dragged, the top X and Y handles are moved to the new top point so
      // they stay on the preview.
      plane.Transform(Transform.Translation(plane.Normal * _gumball1D_height.Distance));
      radiusTopGumball.SetPlane(new Plane(plane.Origin, plane.XAxis));
      gradius_y2.SetPlane(new Plane(plane.Origin, plane.YAxis));
    }

    private void OnMainGumballChanged(object sender, EventArgs e)
    {
      Plane plane = _mainGumball.CurrentPlane;
      // Moves the copy by the difference between the gumball origin and the copy's current base; a
      // full translation is applied, so the copy's shape is left unchanged.
      SupportCopy.Transform(Transform.Translation(plane.Origin - SupportCopy.GetPosition()));

      Plane topPlane = new Plane(plane);
      // The top plane keeps the current height handle length along the new normal.
      topPlane.Transform(Transform.Translation(plane.Normal * _gumball1D_height.Distance));

      _gumball1D_height.SetPlane(plane);
      radiusGumball.SetPlane(new Plane(plane.Origin, plane.XAxis));
      radiusTopGumball.SetPlane(new Plane(topPlane.Origin, topPlane.XAxis));
      gradius_y.SetPlane(new Plane(plane.Origin, plane.YAxis));
      gradius_y2.SetPlane(new Plane(topPlane.Origin, topPlane.YAxis));
    }

    public override void Dispose()
    {
      // Disposes the gumballs this class creates, then lets the base class clean up.
      _mainGumball.Dispose();
      _gumball1D_height.Dispose();
      gradius_y.Dispose();
      gradius_y2.Dispose();
      base.Dispose();
    }
  }
}
