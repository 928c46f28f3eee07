/*
 * Manages the two interactive gumballs for the dynamic bend. One slides along a guide curve and
 * marks the start point. The other is a plane gumball whose origin sits at the curve's end and
 * marks the bend point. Set the handler through GumballEventDragging only after construction,
 * because it subscribes to both gumballs. Flip reverses the guide and mirrors the plane's height
 * to match. Dispose releases both gumballs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Newtonsoft.Json;
using Rhino.DocObjects;
using EvroTra.Gumballs;

namespace RhinoGold.Comandos.Transform.DynamicBend
{
    public class DynamicBendGumballs : IDisposable
    {
        GumballOnCurve _CenterLineGumball;
        GumballOnPlane _PlaneGumball;
        /// <summary>
        /// Holds the handler assigned through GumballEventDragging and also backs the private
        /// GumballDragging event.
        /// </summary>
        private EventHandler _EventHendlerDragging;

        public DynamicBendGumballs(NurbsCurve line, Plane opositePlane)
        {
            this.SetNewPositionAndPlane(line, opositePlane);
        }

        /// <summary>
        /// Adds and removes without locks: the combined delegate is swapped in with
        /// CompareExchange, and the loop retries if another thread changed the field between the
        /// read and the swap.
        /// </summary>
        private event EventHandler GumballDragging {
            add {
                EventHandler eventHandler = _EventHendlerDragging;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref _EventHendlerDragging, value2, eventHandler2);
                } while ((object)eventHandler != (object)eventHandler2);
            }
            remove {
                EventHandler eventHandler = _EventHendlerDragging;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref _EventHendlerDragging, value2, eventHandler2);
                } while ((object)eventHandler != (object)eventHandler2);
            }
        }

        /// <summary>
        /// Both gumballs must already exist, which the constructor ensures. Setting a new handler
        /// subscribes it again, and any earlier handler stays attached to OnChange.
        /// </summary>
        public EventHandler GumballEventDragging
        {
            set
            {
                _EventHendlerDragging = value;
                _CenterLineGumball.OnChange += _EventHendlerDragging;
                _PlaneGumball.OnChange += _EventHendlerDragging;
            }
        }

        /// <summary>
        /// Set the new position of the gimbal and the orientation plane.
        /// </summary>
        /// <param name="line">Guide center line.</param>
        /// <param name="opositePlane">Plane to orient.</param>
        public void SetNewPositionAndPlane(NurbsCurve line, Plane opositePlane)
        {
            if (_CenterLineGumball == null)
            {
                // On first use, the curve gumball starts at the beginning of the curve's domain.
                _CenterLineGumball = new GumballOnCurve(line as Curve, (line as Curve).Domain.Min) { Enabled = true, DrawCurve = true };
            }
            else
            {
                // On later calls, the existing gumball is reused and moved back to the domain
                // start of the new curve.
                _CenterLineGumball.SetCurve(line as Curve,(line as Curve).Domain.Min);
            }
            // This must run after the curve is set, because the plane's origin is read from the
            // new curve's end.
            SetPlaneGumball(opositePlane);
        }

        private void SetPlaneGumball(Plane oldPlane)
        {
            // Keeps the given plane's orientation and moves only its origin to the end of the
            // curve.
            Plane newPlane = new Plane(oldPlane) { Origin = _CenterLineGumball.Curve.PointAt(_CenterLineGumball.Curve.Domain.Max) };

            if (_PlaneGumball == null)
            {
                _PlaneGumball = new GumballOnPlane(newPlane) { Enabled = true };
            }
            else
            {
                _PlaneGumball.CurrentPlane = newPlane;
            }
        }

        public Point3d GetEndPoint()
        {
            return _CenterLineGumball.Curve.PointAtEnd;
        }

        public Point3d GetStartPoint()
        {
            return _CenterLineGumball.PointOnCurve;
        }

        public Point3d GetBlenderPoint()
        {
            return _PlaneGumball.CurrentPlane.Origin;
        }

        public void Flip()
        {
            double parameterOut;

            LineCurve newCurve = new LineCurve( this.GetEndPoint(),_CenterLineGumball.Curve.PointAtStart);
            // Carries the gumball's normalized position over to the reversed line. For example, a
            // T at 0.25 of the old domain maps to 25% of the length from the new start, which is
            // the old end.
            newCurve.NormalizedLengthParameter(_CenterLineGumball.Curve.Domain.NormalizedParameterAt(_CenterLineGumball.T), out parameterOut);

            _CenterLineGumball.SetCurve(newCurve, parameterOut);

            Plane newPlane = new Plane(_PlaneGumball.CurrentPlane);
            // Reflects the origin's Z about the midpoint Z of the line while X and Y stay the
            // same: z + (mid − z)·2 = 2·mid − z. For example, z = 10 with mid = 4 gives −2.
            newPlane.Origin = new Point3d(newPlane.Origin.X,newPlane.Origin.Y,newPlane.Origin.Z + (newCurve.PointAt(newCurve.Domain.Mid).Z- newPlane.Origin.Z) * 2 );
            _PlaneGumball.CurrentPlane = newPlane;
        }

        public void Dispose()
        {
            _CenterLineGumball.OnDragging -= _EventHendlerDragging;
            _PlaneGumball.OnDragging -= _EventHendlerDragging;
            _CenterLineGumball.Dispose();
            _PlaneGumball.Dispose();
        }
    }
}
