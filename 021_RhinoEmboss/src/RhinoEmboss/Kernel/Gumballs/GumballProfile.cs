using System;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using Rhino;
using Rhino.UI;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

using Resources;

namespace RhinoEmboss.Kernel.Gumballs
{
    //gumball with two arrows (offset and height) placing a profile on a curve
    public class GumballProfile : MouseCallback
    {
        #region variables and constructor

        private BoundingBox m_profileBoundingbox; //for the profile, using operation curve
        private Point3d m_profileStartingPoint; //to keep trach of where the arrow moves
        private Color m_arrowsColor;
        private Curve m_curveOperation, m_originalCurve, m_curveProfile;
        private bool m_flipProfile;
        private double m_height, m_offsetDistance;
        private Point3d m_startingHeightPoint, m_startingOffsetPoint;
        private bool m_leftMouseButtonDown;
        private bool m_mouseOverHeightArrow, m_mouseOverOffsetArrow;
        private Point3d m_heightPoint, m_offsetPoint;
        private Plane m_plane;
        private Line m_lineOffset, m_lineHeight;

        public event EventHandler onChange;

        /// <summary>
        /// The offset and height start at 1. m_originalCurve must be set before getStretchPoints,
        /// and findRectangle and updateOffsetFromGumball both read m_plane, so these steps must
        /// keep this order.
        /// </summary>
        public GumballProfile(Curve curveProfile, Curve curveOperation)
        {
            m_arrowsColor = Color.Purple;

            m_offsetDistance = 1.0d;
            m_height = 1.0d;

            //normalize profile
            m_curveProfile = profileNormalizing(curveProfile);
            // m_curveProfile stays the untouched source. Every placement works on a fresh
            // duplicate, so repeated scaling never compounds.
            m_curveOperation = m_curveProfile.DuplicateCurve();
            m_originalCurve = curveOperation;

            //get color region rectangle
            findRectangle();

            //find point A, Point B
            KeyValuePair<Point3d,Point3d> stretchPoints = getStretchPoints(m_originalCurve);
            m_startingOffsetPoint = stretchPoints.Key;
            m_startingHeightPoint = stretchPoints.Value;

            //place the profile using the found points
            findRectangle();

            // This pulls m_offsetDistance and m_height back from the placed profile, so they match
            // its real extents rather than the starting 1.0 values.
            updateOffsetFromGumball();
            
        }


        #endregion

        #region properties and methods

        public bool Filp
        {
            get { return m_flipProfile; }
            set { m_flipProfile = value; }
        }

        public Color Color
        {
            get { return m_arrowsColor; }
            set { m_arrowsColor = value; }
        }

        public Plane Plane
        {
            get { return m_plane; }
            set { m_plane = value; }
        }

        public Curve CurveProfile
        {
            get { return m_curveOperation; }
            // Setting a new profile re-places it with the current plane, offset and height.
            set
            {
                m_curveProfile = profileNormalizing(value);

                //copy it and normalize
                m_curveOperation = m_curveProfile.DuplicateCurve();
                
                findRectangle();
            }
        }

        public Curve CurveOperation
        {
            set
            {
                m_originalCurve = value;
                findRectangle();
            }
        }

        public double Offset
        {
            get { return m_offsetDistance; }
            // The value is applied by scaling, then replaced by the measured box width. A profile
            // whose X extent is not 1 therefore reads back a different value.
            set
            {
                m_offsetDistance = value;
                
                findRectangle();
                updateOffsetFromGumball();
            }
        }

        public double Height
        {
            get { return m_height; }
            // The sign chooses the side and only the magnitude is kept. For example, -2 sets Filp
            // to true and stores a height of 2.
            set
            {
                //determine if we are to flip
                if (value < 0)
                {
                    if (!this.Filp)
                    {
                        this.Filp = true;
                    }
                }
                else
                {
                    if (this.Filp)
                    {
                        this.Filp = false;
                    }
                }

                // This must be set before findRectangle, which scales by m_height.
                m_height = Math.Abs(value);
               
                findRectangle();
                updateOffsetFromGumball();
            }
        }

        //update the heignt and the offset based on the new position
        private bool updateOffsetFromGumball()
        {
            if (m_curveOperation == null)
            {
                return false;
            }

            Curve  duplicateElement = m_curveOperation.DuplicateCurve();
            // The profile is mapped back to world XY so the box axes line up with the plane axes.
            // Box X is then the offset and box Y the height.
            duplicateElement.Transform(Transform.PlaneToPlane(m_plane, Plane.WorldXY));

            m_profileBoundingbox = duplicateElement.GetBoundingBox(true);

            // For example, a box from (0,0,0) to (3,2,0) gives offset 3 and height 2.
            m_offsetDistance = m_profileBoundingbox.Min.DistanceTo(new Point3d(m_profileBoundingbox.Max.X, m_profileBoundingbox.Min.Y, m_profileBoundingbox.Min.Z));
            m_height = m_profileBoundingbox.Min.DistanceTo(new Point3d(m_profileBoundingbox.Min.X, m_profileBoundingbox.Max.Y, m_profileBoundingbox.Min.Z));

            // The box is mapped back into place so the display bounding box surrounds the drawn
            // profile.
            m_profileBoundingbox.Transform(Transform.PlaneToPlane(Plane.WorldXY, m_plane));

            //update the offset point and height point
            Vector3d xAxisVector = m_plane.XAxis;
            // The axes are unitized so the tips sit exactly offset and height units from the
            // origin.
            xAxisVector.Unitize();
            Vector3d yAxisVector = m_plane.YAxis;
            yAxisVector.Unitize();

            m_offsetPoint = m_plane.Origin;
            m_heightPoint = m_plane.Origin;

            m_offsetPoint.Transform(Transform.Translation(xAxisVector * (m_offsetDistance)));
            m_heightPoint.Transform(Transform.Translation(yAxisVector * (m_height)));

            RhinoDoc.ActiveDoc.Views.Redraw();

            return true;
        }


        //Based on the operation height, normalize the test profile(bounding box) so ti can perform better
        private Curve profileNormalizing(Curve crv)
        {
            const double normalizedHeight = 1.0;
            Plane xyPlane = Plane.WorldXY;

            Curve crvTemp = crv.DuplicateCurve();
            // The box comes from the source curve, not the copy, so the factors depend only on the
            // input shape.
            BoundingBox bbox = crv.GetBoundingBox(true);

            double width = Math.Abs(bbox.Min.X - bbox.Max.X);
            double height = Math.Abs(bbox.Min.Y - bbox.Max.Y);

            //scale factors for width and height
            double normalizedWidth = normalizedHeight / width;
            double normalizedHeightScale = normalizedHeight / height;

            crvTemp.Transform(Transform.Scale(xyPlane, normalizedWidth, normalizedHeightScale, 1.0f));

            return crvTemp;
        }

        //using planeclosed turtle compute temporary xaxis and yaxis vectors for every point.
        //based on the vector to find interections on the right and measure its  distance.
        //the larger distance is for the heifht, and ther smaller for offset
        private KeyValuePair<Point3d,Point3d> getStretchPoints(Curve curve)
        {
            //if the curve is open a faster solving method is used
            if (!curve.IsClosed)
            {
                //plane was created in the fist center of the curve
                m_plane.Origin = curve.PointAt(curve.Domain.Mid);
                // The plane is turned half a turn about its Y axis, which reverses its X and Z
                // axes.
                m_plane.Rotate(RhinoMath.ToRadians(180), m_plane.YAxis);
                Vector3d m_planeZaxis = m_plane.ZAxis;
                m_planeZaxis.Unitize();

                Point3d location = m_plane.Origin;
                Vector3d m_planeZaxisAdjusted = m_planeZaxis * m_offsetDistance;

                return new KeyValuePair<Point3d,Point3d>
                    (location, location + m_planeZaxisAdjusted);
            }
            
            //else
            var divPoints = new List<double>(curve.DivideByCount(100, true));
            var domains = new List<Interval>(); //segment in intervals so we can find important intersections

            //variables
            double tMinBoolean = -1;
            double tMaxBoolean = -1;
            int a = 0;
            // a and b bound the tangent-angle window in degrees. A turn within a of 0, or within
            // 360-b of a full turn, counts as straight.
            int b = 360;

            //jump the tangets' positions until which creates domains
            while (domains.Count < 1)
            {
                a++;
                b--;
                for (int i = 0; i < divPoints.Count - 1; i++)
                {
                    var tMin = divPoints[i];
                    var tMax = divPoints[i + 1];

                    Vector3d tMinTangent = curve.TangentAt(tMin);
                    Vector3d tMaxTangent = curve.TangentAt(tMax);

                    double vectorAngle = RhinoMath.ToDegrees(Vector3d.VectorAngle(tMinTangent, tMaxTangent, Plane.WorldXY));

                    //the angle is used to find the intervals
                    if ((vectorAngle >= 0 && vectorAngle <= a) || (vectorAngle >= b && vectorAngle <= 360))
                    {
                        // The first straight segment opens the interval and each later one extends
                        // its end. A bend closes the interval only if it spans two or more
                        // segments.
                        if (tMinBoolean == -1)
                        {
                            tMinBoolean = tMin;
                        }
                        else
                        {
                            tMaxBoolean = tMin;
                        }
                        RhinoDoc.ActiveDoc.Views.Redraw();
                    }
                    else if (tMinBoolean != -1 && tMaxBoolean != -1) //not yet done with sorting, but proper interval has been entered
                    {
                        domains.Add(new Interval(tMinBoolean, tMaxBoolean));
                        tMinBoolean = -1; //ready to start new interval series
                        tMaxBoolean = -1;
                    }
                    else
                    {
                        tMinBoolean = -1;
                        tMaxBoolean = -1;
                    }
                }
                // last domain
                if (tMinBoolean != -1 && tMaxBoolean != -1)
                {
                    domains.Add(new Interval(tMinBoolean, tMaxBoolean));
                }
                tMinBoolean = -1;
                tMaxBoolean = -1;
            }

            double finalDistance = 0.0d;
            KeyValuePair<Point3d, Point3d> stretchPoints = 
                        new KeyValuePair<Point3d, Point3d>(Point3d.Unset, Point3d.Unset);

            foreach (Interval domain in domains)
            {
                // Parameters are normalized so the midpoint is taken within the domain, whatever
                // the curve parameterization.
                double dMin = curve.Domain.NormalizedParameterAt(domain.T0);
                double dMax = curve.Domain.NormalizedParameterAt(domain.T1);

                double tValue = curve.Domain.ParameterAt((dMin + dMax) / 2.0d);

                Point3d crvPointOnTanget = curve.PointAt(tValue);
               
                //forming a a plane for each interval and having the origin on the middle of the two tangents
                //divide that plane on copy by z
                //deriving the z axis and extending it u i. 50
                Vector3d ZTangent = curve.PointAt(domain.T0) - curve.PointAt(domain.T1);
                Plane tempTangetPlane = new Plane(crvPointOnTanget, ZTangent, Plane.WorldXY.ZAxis);
                // Line(point, vector) spans from the point along the vector, so the probe is 800
                // units long.
                Line ExtendedLine = new Line(crvPointOnTanget, tempTangetPlane.ZAxis * 800);
                Curve extendCurve = ExtendedLine.ToNurbsCurve();

                //find out if the extended ZAxis hits curve TWICE
                //if it hits more than tice, find the dist between it and the projected point on a list
                CurveIntersections ZintersectionPoints = Intersection.CurveCurve(extendCurve, curve, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                //if equals = 1, it means that the z plane is facing the opposite direction than what we need
                if (ZintersectionPoints.Count < 1)
                {
                    Vector3d reversedZAxis = tempTangetPlane.ZAxis;
                    reversedZAxis.Reverse();
                    tempTangetPlane = new Plane(crvPointOnTanget, ZTangent, Plane.WorldXY.ZAxis);
                    extendCurve = new Line(crvPointOnTanget, reversedZAxis * 800).ToNurbsCurve();
                    ZintersectionPoints = Intersection.CurveCurve(extendCurve, curve, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

                }

                //if at least 1 /2 is found, add points at intervals and find min distance
                //if distance of one interval is less, take the new point as this point
                if (ZintersectionPoints.Count >= 1)
                {
                    int zCounter = 0;
                    List<double> distanceList = new List<double>();
                    List<Point3d> zPointList = new List<Point3d>();

                    foreach (IntersectionEvent intEvent in ZintersectionPoints)
                    {
                        double distanceToA = crvPointOnTanget.DistanceTo(intEvent.PointA);
                        distanceList.Add(distanceToA);
                        zPointList.Add(intEvent.PointA);
                        
                        zCounter++;
                    }

                    // A hit within tolerance of the start is the probe's own start on the curve. It is dropped so
                    // the nearest opposite side is measured.
                    if (distanceList.Min() <= RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                    {
                        int indexMinDist = distanceList.IndexOf(distanceList.Min());
                        distanceList.RemoveAt(indexMinDist);
                        zPointList.RemoveAt(indexMinDist);
                    }

                    if (distanceList.Count > 0)
                    {
                        if (distanceList.Min() > finalDistance)
                        {
                            //for the sake of locating the arrows to the far ends
                            //divide the distance by 2d
                            stretchPoints =
                            new KeyValuePair<Point3d, Point3d> ((zPointList[distanceList.IndexOf(distanceList.Min())] + crvPointOnTanget) / 2d, crvPointOnTanget);
                            finalDistance = distanceList.Min();
                        }                        
                    }
                }
            }

            // If no interval produced a hit, the curve start and the box center at the profile's
            // starting height are used instead.
            if (stretchPoints.Value == Point3d.Unset || stretchPoints.Key == Point3d.Unset)
            {
                var center = curve.GetBoundingBox(true).Center;
                return new KeyValuePair<Point3d, Point3d>
                    (curve.PointAtStart, new Point3d(center.X, center.Y, m_profileStartingPoint.Z));
            }


            // Key and Value swap here. The start on the curve becomes the anchor, and the
            // midpoint, lifted to the profile height, becomes the X direction.
            return new KeyValuePair<Point3d, Point3d>
                    (stretchPoints.Value, new Point3d(stretchPoints.Key.X, stretchPoints.Key.Y, m_profileStartingPoint.Z));                       
        }

        //move and refresh init boudning box, offset, and heigh points and intervals
        private void findRectangle()
        {
            Plane WorldXPlane;

            //compute profile to plane
            if (m_originalCurve != null)
            {
                double tplane;
                m_originalCurve.ClosestPoint(m_startingOffsetPoint, out tplane);
                m_originalCurve.PerpendicularFrameAt(tplane, out m_plane);
                // X points from the anchor toward the direction point, flattened to Z = 0.
                Vector3d planeXaxis = new Point3d(m_startingHeightPoint.X, m_startingHeightPoint.Y, 0) - m_startingOffsetPoint;//make X leading
                planeXaxis.Unitize();
                m_plane.Origin = m_startingOffsetPoint;
                m_plane.XAxis = planeXaxis;
                // Z is recomputed from the new X and the frame Y so the plane stays right-handed
                // after X was replaced.
                m_plane.ZAxis = Vector3d.CrossProduct(m_plane.XAxis, m_plane.YAxis); //XY plane could return negative
            }

            //flip profile
            if (m_flipProfile)
            {
                // Flipping reverses plane Y, so the profile and the height arrow grow to the other
                // side.
                Vector3d resetY = m_plane.YAxis;
                resetY.Reverse();
                m_plane.YAxis = resetY;
            }

            WorldXPlane = Plane.WorldXY;

            if (WorldXPlane != Plane.Unset)
            {
                if (m_plane != Plane.Unset)
                {
                    m_curveOperation = m_curveProfile.DuplicateCurve();
                    // First the unit profile is moved into the plane, then it is stretched about
                    // the plane. Offset stretches plane X and height stretches plane Y, and 1.0
                    // keeps Z.
                    m_curveOperation.Transform(Transform.PlaneToPlane(WorldXPlane, m_plane));
                    m_curveOperation.Transform(Transform.Scale(m_plane, m_offsetDistance, m_height, 1.0f));
                }
            }
            
            //find which is the bottom tab(starting position) and keepp track of its starting position
            if (m_curveOperation.PointAtEnd.Y > m_curveOperation.PointAtStart.Y)
            {
                m_profileStartingPoint = m_curveOperation.PointAtEnd;

            }
            else
            {
                m_profileStartingPoint = m_curveOperation.PointAtStart;
            }

            if (!m_originalCurve.IsClosed)
            {
                // On an open operation curve the profile is turned half a turn about its own
                // center, matching the half turn of the plane in getStretchPoints.
                m_curveOperation.Rotate(RhinoMath.ToRadians(180), m_plane.YAxis, m_curveOperation.GetBoundingBox(true).Center);
            }
            
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private bool m_gumballEnabled;
        public bool EnableGumball
        {
            get { return m_gumballEnabled; }
            // Delegates compare by target and method, so removing a new delegate instance detaches
            // the handler that was added. Toggling to the same value twice adds the handlers
            // twice.
            set
            {
                m_gumballEnabled = value;
                Enabled = value;
                if (m_gumballEnabled)
                {
                    DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
                    DisplayPipeline.DrawOverlay += new EventHandler<Rhino.Display.DrawEventArgs>(DisplayPipeline_DrawOverlay);
                }
                else
                {
                    DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(DisplayPipeline_CalculateBoundingBox);
                    DisplayPipeline.DrawOverlay -= new EventHandler<Rhino.Display.DrawEventArgs>(DisplayPipeline_DrawOverlay);
                }
            }
        }
        
        /// <summary>
        /// Moves every cached point, line and box with the object so the gumball follows without
        /// re-solving. Only the origin of the plane moves, and its axes keep their direction.
        /// </summary>
        public void ApplyTranformation(Transform trans, Curve newOperationCurve)
        {
            Point3d newPlaneOrigin = m_plane.Origin;
            newPlaneOrigin.Transform(trans);
            m_plane.Origin = newPlaneOrigin;

            if (m_curveOperation != null)
            {
                m_curveOperation.Transform(trans);
            }

            m_offsetPoint.Transform(trans);
            m_heightPoint.Transform(trans);

            // The new operation curve is stored but not re-solved until findRectangle next runs.
            m_originalCurve = newOperationCurve;

            m_startingHeightPoint.Transform(trans);
            m_profileStartingPoint.Transform(trans);
            m_startingOffsetPoint.Transform(trans);
            m_profileBoundingbox.Transform(trans);

            m_lineOffset.Transform(trans);
            m_lineHeight.Transform(trans);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        #endregion

        #region Mouse callsbacks

        /// <summary>
        /// Hover is tested by how close the pick ray passes to each arrow tip. The hover state does
        /// not change while dragging.
        /// </summary>
        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            Point pt = e.ViewportPoint;

            Line ray;

            // get the view port direction line
            e.View.ActiveViewport.GetFrustumLine(pt.X, pt.Y, out ray);

            //move the grabbed arrow tip along its axis
            if (m_leftMouseButtonDown)
            {
                double rayParameter, axisParameter;
                Line axisLine = new Line(m_plane.Origin, m_mouseOverOffsetArrow ? m_plane.XAxis : m_plane.YAxis);
                if (Intersection.LineLine(ray, axisLine, out rayParameter, out axisParameter))
                {
                    if (m_mouseOverOffsetArrow)
                        m_offsetPoint = axisLine.PointAt(axisParameter);
                    else if (m_mouseOverHeightArrow)
                        m_heightPoint = axisLine.PointAt(axisParameter);
                }
            }

            //take closest points on arrow to view port to find when it is hovering
            Point3d closesPointOnXaxis = ray.ClosestPoint(m_offsetPoint, false);
            Point3d closesPointOnYaxis = ray.ClosestPoint(m_heightPoint, false);

            //measure the proximity of the ray to each arrow point
            if (closesPointOnXaxis.DistanceTo(m_offsetPoint) < (m_offsetDistance / 5))
            {
                if (!m_mouseOverOffsetArrow)
                {
                    if (!m_leftMouseButtonDown)
                    {
                        m_mouseOverOffsetArrow = true;
                        e.View.Redraw();
                    }
                }
            }
            else if (m_mouseOverOffsetArrow)
            {
                if (!m_leftMouseButtonDown)
                {
                    m_mouseOverOffsetArrow = false;
                    e.View.Redraw();
                }
            }

            if (closesPointOnYaxis.DistanceTo(m_heightPoint) < (m_height / 5))
            {
                if (!m_mouseOverHeightArrow)
                {
                    if (!m_leftMouseButtonDown)
                    {
                        m_mouseOverHeightArrow = true;
                        e.View.Redraw();
                    }
                }
            }
            else if (m_mouseOverHeightArrow)
            {
                if (!m_leftMouseButtonDown)
                {
                    m_mouseOverHeightArrow = false;
                    e.View.Redraw();
                }
            }

            e.View.Redraw();

            base.OnMouseMove(e);
        }


        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            //down = true
            if (m_mouseOverOffsetArrow)
            {
                // Cancelling keeps Rhino from also treating the click as a pick while an arrow is
                // grabbed.
                e.Cancel = true;

                m_leftMouseButtonDown = true;

            }
         
            if(m_mouseOverHeightArrow)
            {
                e.Cancel = true;

                m_leftMouseButtonDown = true;

            }

            base.OnMouseDown(e);
        }


        //mouse u event an drun upgumball
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {

            //interval, through cache
            m_offsetDistance = m_plane.Origin.DistanceTo(m_offsetPoint);
            if (m_heightPoint.Z < m_plane.Origin.Z)
            {
                if (!m_flipProfile)
                {
                    m_flipProfile = true;
                }
            }
            else
            {
                if (m_flipProfile)
                {
                    m_flipProfile = false;
                }
            }
            m_height = m_plane.Origin.DistanceTo(m_heightPoint);

            m_mouseOverHeightArrow = false;
            m_mouseOverOffsetArrow = false;
            m_leftMouseButtonDown = false;

            // Runs a command string from resources after every mouse-up, before the profile is
            // rebuilt.
            RhinoApp.SendKeystrokes(StringResolver.GetString(2567), true);

            findRectangle();

            // Listeners are told only after findRectangle, so they see the rebuilt profile.
            if (onChange != null)
                onChange(this, null);

            base.OnMouseUp(e);
        }

        #endregion
         
        #region Drwaing methods

        //draw arrow and rectangle
        private void DisplayPipeline_DrawOverlay(object sender, Rhino.Display.DrawEventArgs e)
        {
            // Dotted guides run from the origin to each tip. Hover switches an arrow from its dark
            // colour to its bright one.
            e.Display.DrawDottedLine(new Line(m_plane.Origin, m_offsetPoint), Color.Azure);
            e.Display.DrawDottedLine(new Line(m_plane.Origin, m_heightPoint), Color.Azure);
           
            if (m_mouseOverHeightArrow == true)
            {
                e.Display.DrawArrow(new Line(m_heightPoint, m_plane.YAxis), Color.Green);
            }

            if (m_mouseOverOffsetArrow == true)
            {
                e.Display.DrawArrow(new Line(m_offsetPoint, m_plane.XAxis), Color.Red);
            }

            if (!m_mouseOverHeightArrow)
            {
                e.Display.DrawArrow(new Line(m_heightPoint, m_plane.YAxis), Color.DarkGreen);
            }

            if (!m_mouseOverOffsetArrow)
            {
                e.Display.DrawArrow(new Line(m_offsetPoint, m_plane.XAxis), Color.DarkRed);
            }

            // draw curve
            if (m_curveOperation != null)
            {
                e.Display.DrawCurve(m_curveOperation, m_arrowsColor);
            }
        }


        //recalibrate the boundig box add up to 2 units up to the xaxis ad y axis
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // The display box covers the profile, both tips and the axis-based points, so the
            // overlay is not clipped. It is added only while a profile exists.
            BoundingBox bbox = new BoundingBox(m_profileBoundingbox.Min, m_profileBoundingbox.Max);

            bbox.Union(m_offsetPoint);
            bbox.Union(m_heightPoint);

            bbox.Union(new Point3d(m_plane.XAxis.X + 2d, m_plane.XAxis.Y + 2d, m_plane.XAxis.Z + 2d));
            bbox.Union(new Point3d(m_plane.YAxis.X + 2d, m_plane.YAxis.Y + 2d, m_plane.YAxis.Z + 2d));

            if (m_curveOperation != null)
            {
                e.IncludeBoundingBox(bbox);
            }
        }

        #endregion

    }
}
