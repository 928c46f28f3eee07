/*
 * Builds a signet ring as one Rhino Brep from a SignetRingParameters set and draws its
 * construction curves. Compute checks the parameters, then makes the finger circle, the scaled top
 * outline and the rail curves. It skins them with a network surface, caps it and subtracts a
 * cylinder along the finger hole. The private steps share state through fields, and their order
 * matters: CurveTop must exist before ComputePlaneIntersection. The split rails and bottom curves
 * must exist before the profiles, and all of them before the Boolean step.
 */
#region Usings

using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

#endregion

namespace EvroTra.Geometry
{
  /// <summary>
  /// Page - Signet
  /// </summary>
	public class SignetRing
	{
    #region Members

    /// <summary>
    /// Fixed tolerance for the plane intersections and hole capping; the network surface and
    /// Boolean steps use the active document's tolerances instead.
    /// </summary>
    private const double kmodelabsTol = 0.001;

    /// <summary>
    /// The two halves of the joined front rail, split at the bottom point of the arc under the
    /// finger hole.
    /// </summary>
    private Curve m_CurveLeft;
    private Curve m_CurveRight;

    //Curve record the bottom right part of the profile of the ring
    private Curve m_CurveRightBottom;
    //Curve record the bottom left part of the profile of the ring
    private Curve m_CurveLeftBottom;

    /// <summary>
    /// Cross-section curves built by SplitOffSideShape at z = 0 and at z = -radius, used as extra
    /// section curves for the network surface.
    /// </summary>
    private Curve m_CurveLeftProfile;
    private Curve m_CurveRightProfile;

    /// <summary>
    /// Five points set by ComputePlaneIntersection: two crossings of CurveTop with y = 0, then the
    /// right and left points at mid height, then the bottom point, which is last.
    /// </summary>
    private List<Point3d> m_4benddinds;
    /// <summary>
    /// Lowest and highest crossings of CurveTop with x = 0, cached by the first CreateRingBottom
    /// call after ModifyShape resets them to Unset.
    /// </summary>
    private Point3d m_3dFrontPlaneLowerPoint;
    private Point3d m_3dFrontPlaneUpperPoint;

    //input component part
    private Brep m_Brep;
    /// <summary>
    /// Optional; when null, the left profile falls back to an ellipse.
    /// </summary>
    private Curve m_CurveMidshape; //input component parameter part
    private Curve m_CurveUpshape; //after process
    private Curve m_CurveSideshape; //after process
    /// <summary>
    /// Must be assigned before Compute; CheckParameters rejects a null set.
    /// </summary>
    private SignetRingParameters m_RingParameters;


    /// <summary>
    /// Holds the finger circle that CreateRingSideShape rebuilds on every Compute.
    /// </summary>
    public Curve CurveRingSide {
      get { return m_CurveUpshape; }
      set { m_CurveUpshape = value; }
    }

    /// <summary>
    /// Holds the placed top outline that InterpolateProfile sets.
    /// </summary>
    public Curve CurveTop {
      get { return m_CurveSideshape; }
      set { m_CurveSideshape = value; }
    }

    public Brep Brep {
      get { return m_Brep; }
    }

    public SignetRingParameters Parameters {
      get { return m_RingParameters; }
      set { m_RingParameters = value; }
    }

    public Curve MidCurve {
      get { return m_CurveMidshape; }
      set { m_CurveMidshape = value; }
    }

    #endregion

    #region Methods

    public SignetRing()
    {
    }

    /// <summary>
    /// Grows the display box by every non-null piece after applying the same transform that
    /// DrawCurves uses, so the drawn curves are not clipped.
    /// </summary>
    public void CalculateBoundingBox(CalculateBoundingBoxEventArgs e, Transform trans)
    {
      if (m_Brep != null) {
        BoundingBox bbox = m_Brep.GetBoundingBox(true);
        bbox.Transform(trans);
        e.IncludeBoundingBox(bbox);
      }

      if (CurveRingSide != null) {
        BoundingBox bbox = CurveRingSide.GetBoundingBox(true);
        bbox.Transform(trans);
        e.IncludeBoundingBox(bbox);
      }

      if (CurveTop != null) {
        BoundingBox bbox = CurveTop.GetBoundingBox(false);
        bbox.Transform(trans);
        e.IncludeBoundingBox(bbox);
      }
      if (m_CurveLeft != null) {
        BoundingBox bbox = m_CurveLeft.GetBoundingBox(false);
        bbox.Transform(trans);
        e.IncludeBoundingBox(bbox);
      }
      if (m_CurveRight != null) {
        BoundingBox bbox = m_CurveRight.GetBoundingBox(false);
        bbox.Transform(trans);
        e.IncludeBoundingBox(bbox);
      }
      if (m_CurveLeftBottom != null) {
        BoundingBox bbox = m_CurveLeftBottom.GetBoundingBox(false);
        bbox.Transform(trans);
        e.IncludeBoundingBox(bbox);
      }
      if (m_CurveRightBottom != null) {
        BoundingBox bbox = m_CurveRightBottom.GetBoundingBox(false);
        bbox.Transform(trans);
        e.IncludeBoundingBox(bbox);
      }
    }

    /// <summary>
    /// Returns false only when the parameter check fails; failures inside the build steps still
    /// return true, leaving Brep null or uncut.
    /// </summary>
    public bool Compute()
    {
      if (!CheckParameters()) {
        return false;
      }

      // Cleared first so a failed build does not leave the previous solid visible.
      m_Brep = null;
      CreateRingSideShape();

      #region Boolean the ring body and remove the extra bits inside the ring

      BooleanShapeAndRing();
      #endregion

      return true;
    }


    /// <summary>
    /// Each curve is duplicated before transforming so the stored geometry keeps its model
    /// position.
    /// </summary>
    public void DrawCurves(DrawEventArgs e, Transform trans)
    {
      //Draw the front section shape line
      if (CurveTop != null) {
        Curve frontCrv = CurveTop.DuplicateCurve();
        frontCrv.Transform(trans);
        e.Display.DrawCurve(frontCrv, Color.Black, 2);
      }

      if (CurveRingSide != null) {
        Curve leftCrv = CurveRingSide.DuplicateCurve();
        leftCrv.Transform(trans);
        e.Display.DrawCurve(leftCrv, Color.BlueViolet, 2);
      }

      if (m_CurveLeft != null) {
        Curve temp = m_CurveLeft.DuplicateCurve();
        temp.Transform(trans);
        e.Display.DrawCurve(temp, Color.Black, 2);
      }

      if (m_CurveRight != null) {
        Curve temp = m_CurveRight.DuplicateCurve();
        temp.Transform(trans);
        e.Display.DrawCurve(temp, Color.Black, 2);
      }

      if (m_CurveLeftBottom != null) {
        Curve temp = m_CurveLeftBottom.DuplicateCurve();
        temp.Transform(trans);
        e.Display.DrawCurve(temp, Color.Black, 2);
      }

      if (m_CurveRightBottom != null) {
        Curve temp = m_CurveRightBottom.DuplicateCurve();
        temp.Transform(trans);
        e.Display.DrawCurve(temp, Color.Black, 2);
      }
    }

    #endregion Methods
    
    #region Private functions

    /// <summary>
    /// Builds the planes from origin, x-axis and y-axis points. If either plane or the transform is
    /// invalid, T stays the identity and false is returned.
    /// </summary>
    private bool ComputeTransformFromTwoPlane(Point3d oldPlaneOrigin, Point3d oldPlaneXPoint, Point3d oldPlaneYPoint,
                                              Point3d newPlaneOrigin, Point3d newPlaneXPoint, Point3d newPlaneYPoint,
                                              out Transform T)
    {
      bool bRet = false;
      T = new Transform(1.0);
      Plane oldPlane = new Plane(oldPlaneOrigin, oldPlaneXPoint, oldPlaneYPoint);
      Plane newPlane = new Plane(newPlaneOrigin, newPlaneXPoint, newPlaneYPoint);

      if (oldPlane.IsValid) {
        if (newPlane.IsValid) {
          T = Transform.PlaneToPlane(oldPlane, newPlane);
          if (T.IsValid) {
            bRet = true;
          }
        }
      }
      return bRet;
    }

    /// <summary>
    /// The diameter is only checked against zero. MidShape is optional and is not checked.
    /// </summary>
    private bool CheckParameters()
    {
      if (Parameters == null)
        return false;

      if (Parameters.RingSizeDiameter == 0
          || Parameters.TopShape == null
          || Parameters.TopHeight <= 0
          || Parameters.TopWidth <= 0
          || Parameters.SideBottomThick <= 0
          || Parameters.FrontBottomThick <= 0
          || Parameters.FrontMidThick <= 0
          || Parameters.FrontTopThick <= 0
          || Parameters.SideShape == null
          || Parameters.TopShape == null
         )
        return false;

      return true;
    }

    private bool CreateRingSideShape()
    {
      // The circle lies in the world ZX plane, so the finger hole runs along the Y axis.
      Circle circle = new Circle(Plane.WorldZX, Parameters.RingSizeDiameter/2.0);
      CurveRingSide = circle.ToNurbsCurve();

      if (CurveRingSide == null)
        return false;

      // Sets CurveTop, which ModifyShape reads through ComputePlaneIntersection and
      // CreateRingBottom.
      InterpolateProfile();

      return ModifyShape();

    }

    /// <summary>
    /// Its result is false only when ComputePlaneIntersection fails. The result of CreateLineParts
    /// is ignored.
    /// </summary>
    private bool ModifyShape()
    {
      // create 6 curves from three curve: top, mid, bottom
      if (Parameters.MidShape == null)
        m_CurveMidshape = null;
      else
        m_CurveMidshape = Parameters.MidShape.Curve;

      if (!ComputePlaneIntersection())
        return false;
     
      //Compute the initial shape
      m_3dFrontPlaneUpperPoint = Point3d.Unset;
      // Both points are reset so the next CreateRingBottom call intersects the new CurveTop again
      // rather than reusing old points.
      m_3dFrontPlaneLowerPoint = Point3d.Unset;
      // Both bottom curves end at the last stored point, the bottom point. The second call passes
      // upper = true, so it starts from the lower front point and its closing tick points the
      // other way.
      m_CurveRightBottom = CreateRingBottom(new Point3d(m_4benddinds[m_4benddinds.Count - 1]));

      m_CurveLeftBottom = CreateRingBottom(new Point3d(m_4benddinds[m_4benddinds.Count - 1]), true);

      // left part and right part of the ring
      CreateLineParts();

      return true;
    }

    /// <summary>
    /// The left section sits at z = 0. The right section sits on a plane moved down by the radius,
    /// and flipDirection forces it to be an ellipse. For a diameter of 18, that plane is z = -9.
    /// </summary>
    private bool CreateLineParts()
    {
      // split off the left and right profile line
      m_CurveLeftProfile = SplitOffSideShape(Plane.WorldXY, true);

      if (m_CurveLeftProfile == null)
        return false;


      Plane pl = Plane.WorldXY;
      Vector3d offsetPoint = -1 * Plane.WorldXY.Normal * Parameters.RingSizeDiameter/2;
      pl.Translate(offsetPoint);
      m_CurveRightProfile = SplitOffSideShape(pl, true, true);
      if (m_CurveRightProfile == null)
        return false;

      return true;

    }

    /// <summary>
    /// The ellipse half-width is the larger X of where the two rail halves cross the plane. For
    /// crossings at x = 11 and x = -11 it is 11.
    /// </summary>
    private Curve SplitOffSideShape(Plane plane, bool moveOption, bool flipDirection = false)
    {
      #region split off one side shape

      if (m_CurveLeft == null || m_CurveRight == null)
        return null;

      CurveIntersections sectionSideX = Intersection.CurvePlane(m_CurveLeft, plane, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
      CurveIntersections sectionTopX = Intersection.CurvePlane(m_CurveRight, plane, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

      // Each curve must cross the plane exactly once, otherwise no section is made.
      if (sectionSideX == null || sectionTopX == null || (sectionSideX.Count != 1 || sectionTopX.Count != 1)) return null;

      double ellipseX = Math.Max(sectionSideX[0].PointA.X, sectionTopX[0].PointA.X);
      double ellipseY = Parameters.SideBottomThick;


      // With both bottom curves present, the half-height becomes the larger Y of their single
      // crossings instead of SideBottomThick.
      if (moveOption && m_CurveRightBottom != null && m_CurveLeftBottom != null)
      {
        sectionSideX = Intersection.CurvePlane(m_CurveRightBottom, plane, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
        sectionTopX = Intersection.CurvePlane(m_CurveLeftBottom, plane, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
        if (sectionSideX == null || sectionTopX == null || (sectionSideX.Count != 1 || sectionTopX.Count != 1)) return null;
        ellipseY = Math.Max(sectionSideX[0].PointA.Y, sectionTopX[0].PointA.Y);
      }

      ObjectAttributes redAttributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
      redAttributes.ColorSource = ObjectColorSource.ColorFromObject;
      redAttributes.ObjectColor = Color.DarkGreen;

      // The mid shape is scaled about the world origin so its box becomes 2*ellipseX by
      // 2*ellipseY. A 4 by 2 box with half-sizes 11 and 3 gets scales 5.5 and 3.
      if (m_CurveMidshape != null && !flipDirection)
      {
        BoundingBox bbox = m_CurveMidshape.GetBoundingBox(true);

        double widthCurrent = bbox.Max.X - bbox.Min.X;
        double heightCurrent = bbox.Max.Y - bbox.Min.Y;
        double widthFinal = ellipseX * 2;
        double heightFinal = ellipseY * 2;
        double scaleX = widthFinal / widthCurrent;
        double scaleY = heightFinal / heightCurrent;

        Curve resultWireframe = m_CurveMidshape.DuplicateCurve();
        resultWireframe.Transform(Transform.Scale(Plane.WorldXY, scaleX, scaleY, 1.0));

        // The seam is moved to the first crossing with a ray along +X from the origin, so the
        // closed section starts at a matching place.
        LineCurve oLine = new LineCurve(new Line(Plane.WorldXY.Origin, Vector3d.XAxis, resultWireframe.GetBoundingBox(true).Diagonal.Length));

        CurveIntersections events = Intersection.CurveCurve(resultWireframe, oLine, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

        if (events.Count > 0)
        {
          Point3d ptStart = events[0].PointA;
          double remainder;
          resultWireframe.ClosestPoint(ptStart, out remainder);
          resultWireframe.ChangeClosedCurveSeam(remainder);
        }
        return resultWireframe;
      }

      else // do not copy the original profile, make a new one
      {
        Ellipse ellipse = new Ellipse(plane, ellipseX, ellipseY);
        return ellipse.ToNurbsCurve();
      }
      #endregion
    }

    /// <summary>
    /// Shapes SideShape into a curve from a front point of CurveTop down to offsetPoint, then trims
    /// its end and blends it into a short tick along Y.
    /// </summary>
    private Curve CreateRingBottom(Point3d offsetPoint, bool upper = false)
    {
      Curve curveResult = null;

      // This is half of SideBottomThick, negative for the upper call. The tick below spans half of
      // this, so a thickness of 2 gives a tick of +0.5 or -0.5 in Y.
      double offset = (double)(upper ? -Parameters.SideBottomThick : Parameters.SideBottomThick) / 2;

      if (m_3dFrontPlaneLowerPoint == Point3d.Unset)
      {
        CurveIntersections events = Intersection.CurvePlane(CurveTop, Plane.WorldYZ, kmodelabsTol);
        // At least two crossings with the x = 0 plane are needed, sorted below by Y.
        if (events == null || events.Count < 2)
          return null;

        if (events[0].PointA.Y < events[1].PointA.Y)
        {
          m_3dFrontPlaneLowerPoint = events[0].PointA;
          m_3dFrontPlaneUpperPoint = events[1].PointA;
        }
        else
        {
          m_3dFrontPlaneLowerPoint = events[1].PointA;
          m_3dFrontPlaneUpperPoint = events[0].PointA;
        }
      }

      Point3d finalPoint = upper ? m_3dFrontPlaneLowerPoint : m_3dFrontPlaneUpperPoint;

      curveResult = Parameters.SideShape.Curve.DuplicateCurve();
      double totalDist = curveResult.PointAtStart.DistanceTo(curveResult.PointAtEnd);
      // This is the ratio of the wanted span to the curve's chord. A chord of 10 and a distance of
      // 25 give 2.5.
      double distOffset = (finalPoint.DistanceTo(offsetPoint) / totalDist);
      // The scale plane's normal is the chord, so only the chord direction is stretched. After it,
      // the chord length equals the distance from finalPoint to offsetPoint.
      Transform trans = Transform.Scale(new Plane(curveResult.PointAtStart, new Vector3d(curveResult.PointAtEnd - curveResult.PointAtStart)), 1,1,distOffset);

      bool bret = curveResult.Transform(trans);

      Point3d ptOldSource0 = curveResult.PointAtStart;
      Point3d ptOldSource1 = curveResult.PointAtEnd;

      Point3d ptOldTarget0 = curveResult.PointAtStart;
      // The old y-axis point is one unit along X from the start. The new one is one unit along ±Y
      // from finalPoint. This fixes how the stretched shape is turned when its chord is mapped
      // onto finalPoint to offsetPoint.
      ptOldTarget0.Transform(Transform.Translation(1, 0, 0));

      Point3d ptNewTarget0 = finalPoint;
      Point3d ptNewTarget1 = offsetPoint;

      Point3d ptAxis = finalPoint;
      ptAxis.Transform(Transform.Translation(0, upper ? 1 : -1, 0));

      Transform xform;

      // The returned flag is ignored; on failure xform is the identity and the curve stays where
      // the scale left it.
      ComputeTransformFromTwoPlane(ptOldSource0, ptOldSource1, ptOldTarget0,
                                                  ptNewTarget0, ptNewTarget1, ptAxis,
                                                  out xform);
      bret = curveResult.Transform(xform);

      //trim the exist curve and make up the gap
      double[] parameters = curveResult.DivideByLength(curveResult.GetLength() - Parameters.SideBottomThick, true);
      // Dividing by the length minus SideBottomThick gives the start and the point that far along.
      // With a length of 30 and a thickness of 2 the second point is at 28. A thickness that is
      // not less than the length gives no points.
      if (parameters == null || parameters.Length < 2)
      {
        return null;
      }

      // Keeps the first part and drops the last SideBottomThick of length next to offsetPoint.
      curveResult = curveResult.Trim(parameters[0], parameters[1]);

      //Join the low part
      LineCurve cLine2 = new LineCurve(new Line(offsetPoint, Vector3d.YAxis * (offset / 2.0)));

      // The blend meets the tick at its start with tangency. Only the trimmed curve and the blend
      // are joined, so the tick itself is not part of the result.
      Curve tc = Curve.CreateBlendCurve(curveResult, curveResult.Domain.Max, false,
                                           BlendContinuity.Tangency, cLine2,
                                           cLine2.Domain.Min, false,
                                           BlendContinuity.Tangency);
      Curve[] cJoin = Curve.JoinCurves(new List<Curve>() { curveResult, tc });
      if (cJoin == null || !cJoin.Any())
      {
        return null;
      }

      curveResult = cJoin[0];
      return curveResult;

    }

    /// <summary>
    /// Builds the front rail: an arc below the finger hole, blended up to the two points where
    /// CurveTop crosses y = 0. Fewer than two crossings adds those points to the active document as
    /// markers and fails.
    /// </summary>
    private bool ComputePlaneIntersection()
    {
      // Find the front intersection point
      var xplanecurvesli = Intersection.CurvePlane(CurveTop, Plane.WorldZX, kmodelabsTol);

      if (xplanecurvesli.Count < 2)
      {
        foreach (var ev in xplanecurvesli)
        {
          RhinoDoc.ActiveDoc.Objects.AddPoint(ev.PointA);
        }
        return false;
      }

      m_4benddinds = new List<Point3d>();

      Point3d firstP = xplanecurvesli[0].PointA;
      Point3d secondP = xplanecurvesli[1].PointA;

      m_4benddinds.Add(firstP);
      m_4benddinds.Add(secondP);
      // For a diameter of 18, FrontMidThick 2 and FrontBottomThick 1.5, the points are (11,0,0),
      // (-11,0,0) and (0,0,-10.5).
      Point3d thirdP = new Point3d(Parameters.RingSizeDiameter / 2, 0, 0);
      thirdP.Transform(Transform.Translation((Rhino.Geometry.Vector3d.XAxis * Parameters.FrontMidThick)));
      Point3d fourthP = new Point3d(-Parameters.RingSizeDiameter / 2, 0, 0);
      fourthP.Transform(Transform.Translation((Rhino.Geometry.Vector3d.XAxis * -Parameters.FrontMidThick)));
      Point3d fifthP = new Point3d(0, 0, -Parameters.RingSizeDiameter / 2);
      fifthP.Transform(Transform.Translation((Rhino.Geometry.Vector3d.ZAxis * -Parameters.FrontBottomThick)));
      m_4benddinds.Add(thirdP);
      m_4benddinds.Add(fourthP);
      m_4benddinds.Add(fifthP);

      // The arc runs from the right point through the bottom point to the left point.
      ArcCurve midLine = new ArcCurve(new Arc(thirdP, fifthP, fourthP));

      // Short vertical lines at the top crossings give the blends a direction to meet; only
      // position continuity is asked at those ends.
      LineCurve ryCurve = new LineCurve(new Line(firstP, Vector3d.ZAxis, 5.0));
      LineCurve iz = new LineCurve(new Line(secondP, Vector3d.ZAxis, 5.0));

      Point3d mltStart = midLine.PointAtStart;
      mltStart.DistanceTo(ryCurve.PointAtStart);
      mltStart = midLine.PointAtEnd;
      mltStart.DistanceTo(ryCurve.PointAtStart);

      Curve left = Curve.CreateBlendCurve(midLine, midLine.Domain.T0, true,
                                           BlendContinuity.Tangency, ryCurve,
                                           ryCurve.Domain.T0, false,
                                           BlendContinuity.Position);

      Curve right = Curve.CreateBlendCurve(midLine, midLine.Domain.T1, false,
                                            BlendContinuity.Tangency, iz,
                                            ryCurve.Domain.T0, false,
                                            BlendContinuity.Position);

      // Anything other than exactly one joined curve fails. Otherwise the joined rail is split at
      // its closest parameter to the bottom point.
      Curve[] joinedResult = Curve.JoinCurves(new List<Curve>() { midLine, left, right });
      if (joinedResult.Length == 1)
      {
        Curve newjoindd = joinedResult[0].DuplicateCurve();
        double parameter;
        newjoindd.ClosestPoint(fifthP, out parameter);
        Curve[] nj = newjoindd.Split(parameter);
        m_CurveLeft = nj[0];
        m_CurveRight = nj[1];
      }
      else
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Puts TopShape into a clockwise orientation, centres it on the origin, sets its seam on the
    /// +X axis and scales it about its centre to TopWidth by TopHeight. It then lifts it by the
    /// radius plus FrontTopThick.
    /// </summary>
    private void InterpolateProfile()
    {
      //Get the profile curve
      Curve clonetopCurve = Parameters.TopShape.Curve.DuplicateCurve();
      if (clonetopCurve.ClosedCurveOrientation(Plane.WorldXY) != CurveOrientation.Clockwise)
        clonetopCurve.Reverse();
      BoundingBox bbox = clonetopCurve.GetBoundingBox(true);

      Vector3d v = new Vector3d(bbox.Center);
      v.Reverse();
      clonetopCurve.Translate(v);
      bbox = clonetopCurve.GetBoundingBox(true);



      //Get the intersection with x axis
      Line l = new Line(Point3d.Origin, Vector3d.XAxis, bbox.Max.X - bbox.Min.X);
      
      // With no crossing on +X the method returns early, and CurveTop keeps whatever it held.
      CurveIntersections calCurveCurveInter = Intersection.CurveCurve(clonetopCurve, l.ToNurbsCurve(), 0, 0);
      
      if (calCurveCurveInter.Count == 0) return;

      clonetopCurve.ChangeClosedCurveSeam(calCurveCurveInter[0].ParameterA);
      // Both legs include the box's Z span, so for a curve flat in XY they are its width and
      // height.
      double legXAxis = (bbox.Min).DistanceTo(new Point3d(bbox.Max.X, bbox.Min.Y, bbox.Max.Z));
      double legYAxis = (bbox.Min).DistanceTo(new Point3d(bbox.Min.X, bbox.Max.Y, bbox.Max.Z));

      // A 4 by 2 box with TopWidth 12 and TopHeight 8 gives scaleFX 3 and scaleFY 4. With a
      // diameter of 18 and FrontTopThick 1.5 the lift is 10.5.
      double scaleFY = Parameters.TopHeight / legYAxis;
      double scaleFX = Parameters.TopWidth / legXAxis;
      Transform scal = Transform.Scale(new Plane(bbox.Center, Vector3d.ZAxis), scaleFX, scaleFY, 1.0);
      clonetopCurve.Transform(scal);
      clonetopCurve.Transform(Transform.Translation(Vector3d.ZAxis * ((Parameters.RingSizeDiameter / 2.0) + Parameters.FrontTopThick)));


      CurveTop = clonetopCurve;
    }

    /// <summary>
    /// The rail halves and bottom curves are turned clockwise in place, so the stored curves stay
    /// reversed after this call.
    /// </summary>
    private bool BooleanShapeAndRing ()
    {
      List<Curve> cloned = new List<Curve>();

      if (m_CurveLeft == null) return false;

      if (m_CurveLeft.ClosedCurveOrientation(Plane.WorldYZ) != CurveOrientation.Clockwise)
        m_CurveLeft.Reverse();
      cloned.Add(m_CurveLeft);

      if (m_CurveRightBottom == null) return false;
 
      if (m_CurveRightBottom.ClosedCurveOrientation(Plane.WorldZX) != CurveOrientation.Clockwise)
        m_CurveRightBottom.Reverse();

      cloned.Add(m_CurveRightBottom);

      
      if (m_CurveRight == null) return false;

      if (m_CurveRight.ClosedCurveOrientation(Plane.WorldYZ) != CurveOrientation.Clockwise)
        m_CurveRight.Reverse();

      cloned.Add(m_CurveRight);

      if (m_CurveLeftBottom == null)  return false;
     
      if (m_CurveLeftBottom.ClosedCurveOrientation(Plane.WorldZX) != CurveOrientation.Clockwise)
        m_CurveLeftBottom.Reverse();

      cloned.Add(m_CurveLeftBottom);
   

      // The top outline and the two sections are the first curve set. The four rails are the
      // second.
      List<Curve> cld = new List<Curve>();
      cld.Add(CurveTop);
      if (m_CurveLeftProfile != null)
      cld.Add(m_CurveLeftProfile);

      if (m_CurveRightProfile != null)
      cld.Add(m_CurveRightProfile);

      int intresult;

      var parrs = NurbsSurface.CreateNetworkSurface(cld, 1, 1, cloned, 1, 1, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, RhinoDoc.ActiveDoc.ModelAngleToleranceRadians, out intresult);
      // Any non-zero error code from the network surface stops the build with Brep still null.
      if (intresult != 0)
      {
        return false;
      }

      m_Brep = parrs.ToBrep();

      if (m_Brep != null)
      {
        // Capping may yield null, which fails. An inward solid is flipped so the difference below
        // removes the inside.
        m_Brep = m_Brep.CapPlanarHoles(kmodelabsTol);
        if (m_Brep == null) return false;

        if (m_Brep.SolidOrientation == BrepSolidOrientation.Inward)
          m_Brep.Flip();

        BoundingBox bbox = m_Brep.GetBoundingBox(false);
        double length = bbox.Diagonal.Length;

        // The cutter is the finger circle extruded along Y by the solid's box diagonal, then
        // shifted back half that length so it is centred on y = 0 and passes through the whole
        // ring.
        NurbsSurface newsurface = (Surface.CreateExtrusion(CurveRingSide, Vector3d.YAxis * length)).ToNurbsSurface();

        newsurface.Translate(Vector3d.YAxis * (-length / 2.0));
        Brep b = newsurface.ToBrep();
        if (b == null)
        {
          return false;
        }

        b = b.CapPlanarHoles(kmodelabsTol);

        if (b.SolidOrientation == BrepSolidOrientation.Inward)
          b.Flip();


        // Only a single resulting piece replaces the solid. Otherwise the capped shape is kept
        // without its hole.
        var reer = Brep.CreateBooleanDifference(m_Brep, b, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
        if (reer != null && reer.Length == 1)
        {
          m_Brep = reer[0];
        }
      }

      return true;
    }

    #endregion
	}
}
