/*
 * Two linked gumballs are kept here, one that slides along a curve and one that moves on a plane
 * whose origin sits at that curve's end. SetNewPositionAndPlane places or replaces both, so the
 * curve gumball must exist before the plane is set. Flip reverses the curve and mirrors both
 * gumballs, and the getters read the current points back.
 */
using System;
using Rhino.Geometry;
using EvroTra.Gumballs;

namespace RhinoGold.Comandos.Transform.DynamicBend
{
    public class DynamicBendGumballs : IDisposable
    {
        GumballOnCurve m_GumballOnCurve;
        GumballOnPlane m_GumballOnPlane;

        event EventHandler m_GumballEventDragging;
        /// <summary>
        /// The handler is added to the change event of both gumballs, so it can only be set after
        /// the constructor has created them.
        /// </summary>
        public EventHandler GumballEventDragging
        {
            set
            {
                m_GumballEventDragging = value;

                m_GumballOnCurve.OnChange += m_GumballEventDragging;
                m_GumballOnPlane.OnChange += m_GumballEventDragging;
            }
        }

        public DynamicBendGumballs(NurbsCurve line, Plane opositePlane)
        {
            SetNewPositionAndPlane(line, opositePlane);
        }

        /// <summary>
        /// The first call creates each gumball and later calls reuse it, with the sliding point
        /// reset to the curve's start parameter.
        /// </summary>
        public void SetNewPositionAndPlane(NurbsCurve line, Plane opositePlane)
        {
            if (m_GumballOnCurve == null)
            {
                m_GumballOnCurve = new GumballOnCurve(line, line.Domain.Min);
                m_GumballOnCurve.Enabled = true;
                m_GumballOnCurve.DrawCurve = true;
            }
            else
            {
                m_GumballOnCurve.SetCurve(line, line.Domain.Min);
            }

            SetPlane(opositePlane);
        }

        void SetPlane(Plane referencePlane)
        {
            // The orientation comes from referencePlane and only the origin moves, to the curve's
            // end.
            Plane plane = new Plane(referencePlane);

            plane.Origin = m_GumballOnCurve.Curve.PointAt(m_GumballOnCurve.Curve.Domain.Max);

            if (m_GumballOnPlane == null)
            {
                m_GumballOnPlane = new GumballOnPlane(plane);
                m_GumballOnPlane.Enabled = true;
            }
            else
            {
                m_GumballOnPlane.CurrentPlane = plane;
            }
        }

        public Point3d GetEndPoint()
        {
            return m_GumballOnCurve.Curve.PointAtEnd;
        }

        public Point3d GetStartPoint()
        {
            return m_GumballOnCurve.PointOnCurve;
        }

        public Point3d GetBlenderPoint()
        {
            return m_GumballOnPlane.CurrentPlane.Origin;
        }

        public void Flip()
        {
            double norm;
            
            LineCurve newCurve = new LineCurve(GetEndPoint(), m_GumballOnCurve.Curve.PointAtStart);

            // The gumball keeps its fraction of travel but on the reversed line, e.g. T at 0.25 of
            // the old domain maps to 25% of the length from the old end.
            newCurve.NormalizedLengthParameter(m_GumballOnCurve.Curve.Domain.NormalizedParameterAt(m_GumballOnCurve.T), out norm);

            m_GumballOnCurve.SetCurve(newCurve, norm);
        
            Plane plane = new Plane(m_GumballOnPlane.CurrentPlane);

            // Only Z changes, reflected about the line's mid height: origin Z 10 with mid Z 4
            // gives 10 + (4 - 10) * 2 = -2.
            plane.Origin = new Point3d(plane.Origin.X, plane.Origin.Y, plane.Origin.Z + ((newCurve.PointAt(newCurve.Domain.Mid).Z - plane.Origin.Z) * 2));
            
            m_GumballOnPlane.CurrentPlane = plane;
        }

        public void Dispose()
        {
            m_GumballOnCurve.OnDragging -= m_GumballEventDragging;
            m_GumballOnPlane.OnDragging -= m_GumballEventDragging;

            m_GumballOnCurve.Dispose();
            m_GumballOnPlane.Dispose();
        }
    }
}
