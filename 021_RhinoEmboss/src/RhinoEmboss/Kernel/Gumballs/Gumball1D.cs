/*
 * Provides a draggable arrow handle in Rhino viewports that sets one distance along a single axis
 * from an origin point. The origin, a unit axis direction and a stored distance define the tip
 * point m_target, which UpdateTarget recomputes after each change to those values. Once
 * EnableGumball is set true, overlay drawing shows the line and arrow, and the mouse overrides
 * handle hover, dragging along the axis, and a double-click dialog for typing a value. In
 * LengthFromMiddle and Diameter modes the stored distance is half the reported value, and the line
 * is mirrored through the origin. Listeners hear of changes through OnDragging while the handle
 * moves and OnChange when a drag or typed entry ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;

using RhinoEmboss.Properties;
using Point = System.Drawing.Point;

namespace RhinoEmboss.Kernel.Gumballs
{
  /// <summary>
  /// m_pickRadius sets the hover zone but is only updated during overlay drawing, so it stays 0 and
  /// nothing can be hovered until the handle has been drawn once.
  /// </summary>
  public class Gumball1D : MouseCallback
  {
    /// <summary>
    /// Length and Radius differ only in the label format. LengthFromMiddle and Diameter store half
    /// the reported value and draw both halves. None draws the line and arrow with no distance
    /// label.
    /// </summary>
    public enum Gumball1DMode
    {
      Length,
      LengthFromMiddle,
      Diameter,
      Radius,
      None
    }

    /// <summary>
    /// Each value selects a normal and a hover color in the ColorMode setter.
    /// </summary>
    public enum GumballColorMode
    {
      Red,
      Green,
      Blue,
      Black,
      White,
      Orange,
      Yellow,
      Purple
    }


    #region Men and Variables

    private Color m_Color, m_ColorOver;

    /// <summary>
    /// Distance between the arrow tip and the point where the pick ray met the axis at mouse down;
    /// it is subtracted while dragging so the tip does not jump to the cursor.
    /// </summary>
    private double m_deltaLength = 0;

    /// <summary>
    /// Origin-to-tip distance, which is half of the reported Distance in LengthFromMiddle and
    /// Diameter modes.
    /// </summary>
    private double m_distance;

    private bool m_enableGumball;

    private Gumball1DMode m_GumballMode;

    private GumballColorMode m_gumballMode;

    private Point3d m_origin;

    /// <summary>
    /// Unit axis along which the tip moves.
    /// </summary>
    private Vector3d m_planeDirection;

    private bool m_showCenterPoint = false;

    private bool m_showDistance = true;

    private bool m_showEndPoint = false;

    private bool m_startDragging;

    /// <summary>
    /// Axis segment rebuilt at each left-button press on the handle and used to project the pick
    /// ray while dragging.
    /// </summary>
    private LineCurve m_targetCurve;

    private Point3d m_target;

    /// <summary>
    /// World-space size of the hover zone and of the arrow, equal to 60 pixels at the origin's
    /// scale after drawing.
    /// </summary>
    private double m_pickRadius;

    /// <summary>
    /// Modeless number entry dialog opened by a double-click.
    /// </summary>
    private TypeNumberDlg m_typeNumber;

    #endregion


    #region New and DI

    /// <summary>
    /// The distance starts at 0, so the tip sits on the plane origin until Distance or SetValues
    /// moves it. Drawing and mouse handling stay off until EnableGumball is set.
    /// </summary>
    public Gumball1D(Plane plane, Gumball1DMode mode)
    {
      m_showDistance = true;

      GumballMode = mode;

      ColorMode = GumballColorMode.Red;
      m_showCenterPoint = false;
      m_showEndPoint = false;

      m_planeDirection = plane.ZAxis;
      m_planeDirection.Unitize();

      m_origin = plane.Origin;

      UpdateTarget();
    }

    /// <summary>
    /// The axis points from basePoint to moveblePoint and the distance is their separation, so in
    /// Length mode the tip lands exactly on moveblePoint.
    /// </summary>
    public Gumball1D(Point3d basePoint, Point3d moveblePoint)
    {
      m_showDistance = true;

      m_planeDirection = new Vector3d(moveblePoint - basePoint);
      m_planeDirection.Unitize();

      m_origin = basePoint;

      m_distance = moveblePoint.DistanceTo(basePoint);

      m_showCenterPoint = false;
      m_showEndPoint = false;

      ColorMode = GumballColorMode.Red;

      GumballMode = Gumball1DMode.Length;

      UpdateTarget();
    }

    #endregion


    #region Properties

    public bool MouseOver { get; private set; }

    public bool Shift { get; private set; }


    public event EventHandler OnChange;

    public event EventHandler OnDragging;

    /// <summary>
    /// These events are static, so hover events from every instance reach the same handlers.
    /// </summary>
    public static event EventHandler OnMouseOverEnter;

    public static event EventHandler OnMouseOverLeave;


    /// <summary>
    /// Reports the stored half value doubled in LengthFromMiddle and Diameter modes, e.g. a stored
    /// 5 reads as 10. The setter halves the value in the same modes before moving the tip.
    /// </summary>
    public double Distance
    {
      get {
        double dig = m_distance;
        if (GumballMode == Gumball1DMode.LengthFromMiddle)
          dig *= 2;
        if (GumballMode == Gumball1DMode.Diameter)
          dig *= 2;
        return dig;
      }

      set {
        if (Math.Abs(value - m_distance) > double.Epsilon) {
          double dist = value;
          // LengthFromMiddle and Diameter are halved here to match the internal half value.
          if (GumballMode == Gumball1DMode.LengthFromMiddle || GumballMode == Gumball1DMode.Diameter)
            dist /= 2;
          Vector3d vec = m_planeDirection;
          vec.Unitize();

          m_distance = dist;
          UpdateTarget();
        }
      }
    }

    public Color Color
    {
      get { return m_Color; }
      set { m_Color = value; }
    }

    public Color ColorOver
    {
      get { return m_ColorOver; }
      set { m_ColorOver = value; }
    }


    /// <summary>
    /// Switches the MouseCallback on or off, and hooks or unhooks the bounding box and overlay
    /// handlers together with it.
    /// </summary>
    public bool EnableGumball
    {
      get { return m_enableGumball; }
      set {
        m_enableGumball = value;

        Enabled = value;

        if (m_enableGumball) {
          DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
          DisplayPipeline.DrawOverlay += DisplayPipeline_DrawOverlay;
        } else {
          DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
          DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
        }
      }
    }

    public Gumball1DMode GumballMode
    {
      get { return m_GumballMode; }
      set { m_GumballMode = value; }
    }

    public bool ShowCenterPoint
    {
      get { return m_showCenterPoint; }
      set { m_showCenterPoint = value; }
    }

    public bool ShowEndPoint
    {
      get { return m_showEndPoint; }
      set { m_showEndPoint = value; }
    }


    /// <summary>
    /// Moving the origin keeps the direction and distance, so the tip moves with it.
    /// </summary>
    public Point3d Origin
    {
      get { return m_origin; }
      set {
        m_origin = value;
        UpdateTarget();
      }
    }

    public bool IsDragging
    {
      get { return m_startDragging; }
    }

    /// <summary>
    /// Any value outside the eight named colors throws ArgumentOutOfRangeException.
    /// </summary>
    public GumballColorMode ColorMode
    {
      get { return m_gumballMode; }
      set {
        m_gumballMode = value;

        switch (m_gumballMode) {
          case GumballColorMode.Purple:
            m_Color = Color.Purple;
            m_ColorOver = Color.Violet;
            break;
          case GumballColorMode.Red:
            m_Color = Color.Red;
            m_ColorOver = Color.DarkRed;
            break;
          case GumballColorMode.Green:
            m_Color = Color.Green;
            m_ColorOver = Color.LimeGreen;
            break;
          case GumballColorMode.Blue:
            m_Color = Color.Blue;
            m_ColorOver = Color.DodgerBlue;
            break;
          case GumballColorMode.Black:
            m_Color = Color.Black;
            m_ColorOver = Color.DimGray;
            break;
          case GumballColorMode.White:
            m_Color = Color.White;
            m_ColorOver = Color.LightYellow;
            break;
          case GumballColorMode.Orange:
            m_Color = Color.DarkOrange;
            m_ColorOver = Color.Orange;
            break;
          case GumballColorMode.Yellow:
            m_Color = Color.Yellow;
            m_ColorOver = Color.Khaki;
            break;
          default:
            throw new ArgumentOutOfRangeException();
        }
      }
    }


    public bool ShowDistance
    {
      get { return m_showDistance; }
      set { m_showDistance = value; }
    }

    #endregion


    #region Public Functions

    /// <summary>
    /// Takes the origin and axis from the plane but keeps the current distance.
    /// </summary>
    public void SetPlane(Plane plane)
    {
      m_planeDirection = plane.ZAxis;
      m_planeDirection.Unitize();

      m_origin = plane.Origin;

      UpdateTarget();
    }

    /// <summary>
    /// Only the origin is transformed and the axis and distance stay as they were, so a rotation
    /// moves the handle without turning it.
    /// </summary>
    public void SetTransform(Transform xform)
    {
      m_origin.Transform(xform);

      UpdateTarget();
    }

    /// <summary>
    /// Same as the second constructor, but leaves the mode and colors as they are. The stored
    /// distance is the full point separation, even in the halving modes.
    /// </summary>
    public void SetValues(Point3d basePoint, Point3d moveblePoint)
    {
      m_planeDirection = new Vector3d(moveblePoint - basePoint);
      m_planeDirection.Unitize();

      m_origin = basePoint;

      m_distance = basePoint.DistanceTo(moveblePoint);

      UpdateTarget();
    }

    /// <summary>
    /// Returns the origin, and the origin plus the axis times the stored distance, which is the
    /// half value in LengthFromMiddle and Diameter modes.
    /// </summary>
    public KeyValuePair<Point3d, Point3d> GetValues()
    {
      return new KeyValuePair<Point3d, Point3d>(m_origin, new Line(m_origin, m_planeDirection * m_distance).To);
    }

    #endregion


    #region Private Functions

    /// <summary>
    /// Recomputes the tip from the origin, axis and stored distance; each setter that changes one
    /// of these calls it.
    /// </summary>
    private void UpdateTarget()
    {
      m_target = m_origin;
      m_target.Transform(Transform.Translation(m_planeDirection * m_distance));
    }

    /// <summary>
    /// Applies the typed number when the dialog closes. Values below the model absolute tolerance
    /// are raised to it, then halved in Diameter and LengthFromMiddle. For example, typing 10 in
    /// Diameter stores 5 and places the tip 5 units out.
    /// </summary>
    private void ContextMenu_FormClosed(object sender, FormClosedEventArgs e)
    {
      m_distance = m_typeNumber.Num;

      if (m_distance < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
        m_distance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;

      if (GumballMode == Gumball1DMode.Diameter || GumballMode == Gumball1DMode.LengthFromMiddle)
        m_distance /= 2;

      UpdateTarget();
      // A typed value raises OnDragging and then OnChange, as at the end of a drag.
      if (OnDragging != null) OnDragging(this, null);
      if (OnChange != null) OnChange(this, null);
    }

    /// <summary>
    /// Mirrors the tip through the plane at the origin normal to the axis, so SetValues reverses
    /// the axis while keeping the same distance.
    /// </summary>
    public void Flip()
    {
      Plane p = new Plane(m_origin, m_planeDirection);

      Point3d target = m_target;

      target.Transform(Transform.Mirror(p));

      SetValues(m_origin, target);
    }

    #endregion


    #region MouseCallback Overridden Functions

    /// <summary>
    /// When hovering, opens the dialog with the displayed value, 10 pixels below the cursor in
    /// screen coordinates. It cancels the event so Rhino does not also handle the double-click.
    /// </summary>
    protected override void OnMouseDoubleClick(MouseCallbackEventArgs e)
    {
      if (MouseOver) {
        double dist = m_distance;
        if (GumballMode == Gumball1DMode.Diameter || GumballMode == Gumball1DMode.LengthFromMiddle)
          dist *= 2;
        m_typeNumber = new TypeNumberDlg(dist);
        m_typeNumber.FormClosed += ContextMenu_FormClosed;
        Point locale = e.View.ClientToScreen(e.ViewportPoint);
        locale.Offset(0, 10);
        m_typeNumber.Location = locale;

        m_typeNumber.Show(RhinoApp.MainWindow());

        e.Cancel = true;
      }

      base.OnMouseDoubleClick(e);
    }

    /// <summary>
    /// Closing an open dialog here fires ContextMenu_FormClosed, so its typed value is applied
    /// before any new drag starts.
    /// </summary>
    protected override void OnMouseDown(MouseCallbackEventArgs e)
    {
      if (m_typeNumber != null)
        if (m_typeNumber.Visible)
          m_typeNumber.Close();

      if (e.Button != MouseButtons.Left)
        return;

      m_deltaLength = 0;

      if (MouseOver) {
        e.Cancel = true;
        // Builds a long axis segment from the origin so the drag has room. With distance 20 it is
        // 20*20*2 = 800 units. Any distance under 10 uses k = 250, so a distance of 5 gives
        // 5*250*2 = 2500, and a distance of 0 gives 250*2 = 500.
        double k = m_distance;
        if (k < 10)
          k = 250;

        if (m_distance > 0)
          m_targetCurve = new LineCurve(new Line(m_origin, m_planeDirection * m_distance * k * 2));
        else
          m_targetCurve = new LineCurve(new Line(m_origin, m_planeDirection * k * 2));

        Point view = e.ViewportPoint;
        Line frustumLine;
        // The closest point between the pick ray and the axis marks where the user grabbed, and
        // its distance from the tip becomes m_deltaLength.
        e.View.ActiveViewport.GetFrustumLine(view.X, view.Y, out frustumLine);

        Point3d ptA, ptB;
        m_targetCurve.ClosestPoints(new LineCurve(frustumLine), out ptA, out ptB);

        m_deltaLength = m_target.DistanceTo(ptA);

        m_startDragging = true;
      }

      base.OnMouseDown(e);
    }

    /// <summary>
    /// Without a drag, this tests hover. During a drag, it projects the pick ray onto the axis to
    /// move the tip and raises OnDragging.
    /// </summary>
    protected override void OnMouseMove(MouseCallbackEventArgs e)
    {
      Point mouseLocation = e.ViewportPoint;
      Line frustumLine;
      bool rc = e.View.ActiveViewport.GetFrustumLine(mouseLocation.X, mouseLocation.Y, out frustumLine);

      Point3d frustumClosest = frustumLine.ClosestPoint(m_target, false);

      if (!m_startDragging) {
        // The hover zone is a sphere with radius half of m_pickRadius, centered half of
        // m_pickRadius past the tip, which is the middle of the arrow drawn there. For example, at
        // 2 pixels per unit the arrow is 30 units long and the zone has radius 15.
        Point3d detectionPoint = new Point3d(m_target);

        Vector3d v = m_planeDirection;
        v.Unitize();

        detectionPoint.Transform(Transform.Translation(v * m_pickRadius / 2));

        if (frustumClosest.DistanceTo(detectionPoint) < m_pickRadius / 2) {
          if (!MouseOver) {
            MouseOver = true;
            e.View.Redraw();
            if (OnMouseOverEnter != null)
              OnMouseOverEnter.Invoke(this, null);
          }
        } else {
          if (MouseOver) {
            MouseOver = false;
            e.View.Redraw();
            if (OnMouseOverLeave != null)
              OnMouseOverLeave.Invoke(this, null);
          }
        }
      } else {
        //Parte dove il ciclo di daning inizia
        Shift = Control.ModifierKeys == Keys.Shift;

        // Shift is true only when Shift is the sole modifier held. The grab offset is taken back
        // along the axis so the tip keeps its spacing from the cursor, and because the axis
        // segment runs forward from the origin, the projection stays on that side.
        if (m_targetCurve != null) {
          Point3d closestTarget, temp;
          m_targetCurve.ClosestPoints(new LineCurve(frustumLine), out closestTarget, out temp);

          closestTarget.Transform(Transform.Translation(m_targetCurve.Line.UnitTangent * -m_deltaLength));

          m_target = closestTarget;
        }

        // In the halving modes the tip sits at half length, so the stored value stays the half
        // value.
        m_distance = m_target.DistanceTo(m_origin);

        if (OnDragging != null)
          OnDragging(this, null);
      }
      // During a drag every view is redrawn, not only the one under the mouse.
      if (m_startDragging)
        RhinoDoc.ActiveDoc.Views.Redraw();

      base.OnMouseMove(e);
    }

    /// <summary>
    /// Ends the drag. The distance is resynced and OnChange raised only if a handler is subscribed.
    /// </summary>
    protected override void OnMouseUp(MouseCallbackEventArgs e)
    {
      if (m_startDragging) {
        m_startDragging = false;

        if (OnChange != null) {
          m_distance = m_target.DistanceTo(m_origin);
          OnChange.Invoke(this, null);
        }
      }

      base.OnMouseUp(e);
    }

    /// <summary>
    /// Adds the tip to the scene bounds so view clipping takes the handle into account.
    /// </summary>
    private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
    {
      BoundingBox newBox = e.BoundingBox;


      newBox.Union(m_target);


      e.IncludeBoundingBox(newBox);
    }

    /// <summary>
    /// Draws the line, the mirrored half with a small sphere, the optional points and the arrow. It
    /// also updates m_pickRadius, so hover sizing follows the current zoom.
    /// </summary>
    private void DisplayPipeline_DrawOverlay(object sender, DrawEventArgs e)
    {
      Line line = new Line(m_origin, m_target);

      if (m_startDragging) {
        line.PointAt(0.5);

        Point2d distancePoint = e.Viewport.WorldToClient(m_target);
        // The label sits 37.5 pixels right of and 15 pixels above the tip on screen, and is shown
        // only while dragging.
        Point2d distanceText = new Point2d(distancePoint.X + 37.5, distancePoint.Y - 15);
        double length = line.Length;

        // The half-value modes double the line length for display, matching Distance.
        if (m_showDistance)
          switch (GumballMode) {
            case Gumball1DMode.Diameter:
              e.Display.Draw2dText(string.Format(Properties.Resources.Gumball1D_Ø, length * 2), Color.DarkBlue, distanceText, true, 12);
              break;
            case Gumball1DMode.Radius:
              e.Display.Draw2dText(string.Format(Properties.Resources.Gumball1D__1, length), Color.DarkBlue, distanceText, true, 12);
              break;
            case Gumball1DMode.Length:
              e.Display.Draw2dText(string.Format(Properties.Resources.Gumball1D__2, length), Color.DarkBlue, distanceText, true, 12);
              break;
            case Gumball1DMode.LengthFromMiddle:
              e.Display.Draw2dText(string.Format(Properties.Resources.Gumball1D__2, length * 2), Color.DarkBlue, distanceText, true, 12);
              break;
          }
      }

      e.Display.DrawDottedLine(line, m_Color);

      if (GumballMode == Gumball1DMode.LengthFromMiddle || GumballMode == Gumball1DMode.Diameter) {
        Line leftLine = line;
        leftLine.Transform(Transform.Mirror(new Plane(m_origin, m_planeDirection)));

        e.Display.DrawDottedLine(leftLine, m_Color);

        double worldToScreen;

        // Here m_pickRadius is briefly 10 pixels in world units, which gives the end sphere a
        // radius of about 2.5 pixels before it is reset to 60 pixels further down.
        if (e.Viewport.GetWorldToScreenScale(m_origin, out worldToScreen))
          if (worldToScreen > RhinoMath.SqrtEpsilon)
            m_pickRadius = 10 / worldToScreen;

        Mesh mesh = Mesh.CreateFromSphere(new Sphere(leftLine.To, m_pickRadius / 4), 5, 5);
        e.Display.DrawMeshShaded(mesh, new DisplayMaterial(m_Color));
      }

      if (m_showCenterPoint)
        e.Display.DrawPoint(m_origin, Color.Black);

      if (m_showEndPoint)
        e.Display.DrawPoint(m_target, Color.Black);

      // k falls back to 1 world unit when the scale is unavailable. Otherwise the arrow is 60
      // pixels long and m_pickRadius matches it.
      double k = 1.0;

      double worldToScreen1;
      if (e.Viewport.GetWorldToScreenScale(m_origin, out worldToScreen1))
        if (worldToScreen1 > RhinoMath.SqrtEpsilon) {
          k = 60 / worldToScreen1;
          m_pickRadius = k;
        }


      Vector3d o = m_planeDirection;
      o.Unitize();

      if (MouseOver)
        e.Display.DrawArrow(new Line(m_target, o * k), m_ColorOver, 20, 2);
      else if (!MouseOver)
        e.Display.DrawArrow(new Line(m_target, o * k), m_Color, 20, 2);
    }
    #endregion


    #region Cleanup

    /// <summary>
    /// Disables the handle; the extra removals have no effect when the handlers are already
    /// unhooked.
    /// </summary>
    public void Dispose()
    {
      EnableGumball = false;
      DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
      DisplayPipeline.DrawOverlay -= DisplayPipeline_DrawOverlay;
    }

    #endregion
  }
}
