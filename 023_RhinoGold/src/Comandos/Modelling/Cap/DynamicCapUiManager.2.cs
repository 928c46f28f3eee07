/*
 * Holds the state of an interactive cap built on a planar curve: a NURBS copy of the curve, its
 * plane, a height, a midpoint and the resulting Brep in CapGeometry. The constructor computes a
 * first cap and, only if that succeeds, creates a one-dimensional gumball for the height and an
 * on-plane gumball for the midpoint. Dragging either gumball, or calling SetHeight, NewHeight or
 * SetSharp, stores the new value and calls Compute, which rebuilds the cap through
 * CapPlannarCurve.DynamicCapCurve. The static HeightModified and PointModified events announce
 * drag changes only, after the rebuild. Dispose unhooks and releases the gumballs.
 */
using Rhino.Geometry;
using RhinoGold.Properties;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Modelling.Cap
{
    public class DynamicCapUiManager
    {
        /// <summary>
        /// Static, so subscribers hear height drags from every manager instance; it is raised with
        /// the manager as sender and null event args.
        /// </summary>
        public static event EventHandler HeightModified;

        public static event EventHandler PointModified;

        /// <summary>
        /// Enable or disable the two gumballs
        /// </summary>
        public void Enable(bool val)
        {
            // Both gumballs stay null when the curve has no plane or the first cap fails, hence
            // the checks.
            if (_gumball1D != null)
            {
                this._gumball1D.Enabled = val;
            }

            if (_gumballOnPlane != null)
            {
                this._gumballOnPlane.Enabled = val;
            }
        }

        public void SetSharp(bool val)
        {
            _sharp = val;
            // Rebuilds immediately so the sharp setting shows in CapGeometry without waiting for a
            // drag.
            Compute();
        }

        public Brep CapGeometry;
        public Guid CurveID;

        public double Height;

        public Point3d Midpoint;

        public Curve TheCurve;

        public Plane ThePlane;
        private bool _flip;
        private Gumball1D _gumball1D;
        private GumballOnPlane _gumballOnPlane;
        private bool _openCurvesFilled;
        private bool _sharp;

        public DynamicCapUiManager(Curve c, Guid curveId, double height) : this(c, curveId, height, Point3d.Unset)
        { }

        public DynamicCapUiManager(Curve c, Guid curveId, double height, Point3d midPoint)
        {
            TheCurve = c.DuplicateCurve().ToNurbsCurve(); //The Curve we are going to cap ( let only split nurbs curves )
            CurveID = curveId; // The id of the Curve that we are going to cap
            Height = height; // The height of our cap. if we are happy with a cap, this variable will store the last height
            Midpoint = (midPoint == Point3d.Unset ? c.GetBoundingBox(true).Center : midPoint); // Midpoint is the point from where we are going to start the gumball

            // A curve with no plane leaves CapGeometry null and creates no gumballs; Enabled then
            // reports false.
            if (!TheCurve.TryGetPlane(out ThePlane))
                return;
            Compute();
            // Gumballs are created only when the first Compute yields a cap.
            if (CapGeometry == null)
                return;
            #region Gumball Height

            _gumball1D = new Gumball1D(ThePlane, Gumball1D.Gumball1DMode.FreeForm)
            {
                Distance = Height,
                Enabled = true
            };

            _gumball1D.OnDragging += _gumball1D_OnDragging;

            #endregion Gumball Height

            #region Gumball Midpoint

            // The midpoint gumball keeps the curve plane's orientation but is centred at Midpoint,
            // so dragging moves the point within that plane.
            var pl = new Plane(ThePlane) { Origin = Midpoint };

            _gumballOnPlane = new GumballOnPlane(pl)
            {
                Enabled = true
            };

            _gumballOnPlane.OnDragging += _gumball2D_OnDragging;

            #endregion Gumball Midpoint
        }

        public bool Flip
        {
            get
            {
                return _flip;
            }
            set
            {
                _flip = value;
                // Only the height gumball is reoriented, against a flipped copy of ThePlane;
                // ThePlane stays as it was and no Compute runs here, so the flip reaches
                // CapGeometry at the next Compute.
                if (_flip)
                {
                    Plane pl = new Plane(ThePlane);
                    pl.Flip();
                    if (_gumball1D != null)
                        _gumball1D.SetPlane(pl);
                }
                else
                {
                    if (_gumball1D != null)
                        _gumball1D.SetPlane(new Plane(ThePlane));
                }
            }
        }

        public bool Enabled
        {
            get
            {
                // False whenever the height gumball was never created or has been disposed.
                return _gumball1D != null ? _gumball1D.Enabled : false;
            }
        }

        public void Compute()
        {
            // Works on a duplicate so reversing it for a flip never alters TheCurve.
            var d = TheCurve.DuplicateCurve();

            if (_flip)
            {
                var rc = d.Reverse();
            }

            CapPlannarCurve.dynamicCapError error = CapPlannarCurve.dynamicCapError.success;

            // Midpoint is passed by ref, so the builder can move it; CapGeometry receives the new
            // Brep through the out parameter.
            var success = CapPlannarCurve.DynamicCapCurve(d, Height, ref Midpoint, _sharp, _openCurvesFilled, out error, out CapGeometry);

            // On a kernel error the method stops without asking the user anything.
            if (error == CapPlannarCurve.dynamicCapError.kernelError)
                return;

            if (error == CapPlannarCurve.dynamicCapError.openCurve)
            {
                var a = MessageBox.Show(RGLocalization.Localize.sDynamic_Cap_probably_won_t_work_with_this_curve_if_you_continue_you_can_get_invalid_surfaces,
                    RGLocalization.Localize.sDynamic_Cap,
                    MessageBoxButtons.YesNo);
                // The flag is set before the answer is checked, so every later Compute passes true
                // even after No; on Yes the recursive Compute retries at once with it.
                _openCurvesFilled = true;

                if (a == DialogResult.No)
                    return;
                Compute();
            }
        }

        private void _gumball2D_OnDragging(object sender, EventArgs e)
        {
            // The gumball's plane origin is the new midpoint; it is copied before rebuilding so
            // Compute uses it.
            Midpoint = _gumballOnPlane.CurrentPlane.Origin;

            Compute();

            if (PointModified != null)
                PointModified(this, null);
        }

        private void _gumball1D_OnDragging(object sender, EventArgs e)
        {
            Height = _gumball1D.Distance;

            Compute();

            if (HeightModified != null)
                HeightModified(this, null);
        }

        public void SetHeight(double height)
        {
            // Requires the height gumball to exist; NewHeight is the variant that tolerates its
            // absence.
            _gumball1D.Distance = height;
            Height = height;
            Compute();
        }

        public void Dispose()
        {
            if (_gumball1D != null)
            {
                _gumball1D.OnDragging -= _gumball1D_OnDragging;
                _gumball1D.Dispose();
            }
            if (_gumballOnPlane != null)
            {
                _gumballOnPlane.Dispose();
                _gumballOnPlane.OnDragging -= _gumball2D_OnDragging;
            }
            // Clearing the fields makes Enable, Flip, Enabled and NewHeight treat the manager as
            // having no gumballs afterwards.
            _gumballOnPlane = null;
            _gumball1D = null;
        }

        public void NewHeight(double height)
        {
            Height = height;
            if (_gumball1D != null)
                _gumball1D.Distance = Height;
            Compute();
        }
    }
}
