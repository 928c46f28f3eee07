/*
 * Keeps a cap surface for a planar curve up to date while two on-screen gumballs edit it: one sets
 * the height along the normal of the curve's plane, and the other moves the midpoint on that
 * plane. Every change from a drag, SetHeight, NewHeight or SetSharp stores the new value in the
 * public fields and calls Compute, which rebuilds CapGeometry from a copy of the curve. Drags also
 * raise the static HeightModified or PointModified event. Dispose releases the gumballs, and
 * Enabled then reports false.
 */
namespace RhinoGold.Comandos.Modelling.Cap
{
    using EvroTra;
    using EvroTra.Geometry;
    using EvroTra.Gumballs;

    using Rhino.Geometry;

    using System;
    using System.Windows.Forms;

    using RGLocalization;

    public class DynamicCapUiManager
    {
        /// <summary>
        /// Rebuilt by each Compute call. It stays null when the curve has no plane or no cap could
        /// be built.
        /// </summary>
        public Brep CapGeometry;

        public Guid CurveID;

        public double Height;

        public Point3d Midpoint;

        public Curve TheCurve;

        public Plane ThePlane;

        private bool _flip;

        private Gumball1D _gumballHeight;

        private GumballOnPlane _gumballMidPoint;

        /// <summary>
        /// Set once the user has answered the failure prompt in Compute, and passed to every later
        /// DynamicCapCurve call.
        /// </summary>
        private bool _guidFirtInteraction;

        private bool _sharp;

        public DynamicCapUiManager(Curve c, Guid curveId, double height) : this(c, curveId, height, Point3d.Unset)
        {
        }

        public DynamicCapUiManager(Curve c, Guid curveId, double height, Point3d midPoint)
        {
            TheCurve = c.DuplicateCurve().ToNurbsCurve();
            CurveID = curveId;
            Height = height;
            // Point3d.Unset means no midpoint was given, so the centre of the curve's bounding box
            // is used instead.
            Midpoint = midPoint == Point3d.Unset ? c.GetBoundingBox(true).Center : midPoint;

            // Without a plane, no cap is computed and no gumballs are created, so Enabled stays
            // false.
            if (!TheCurve.TryGetPlane(out ThePlane)) return;

            ThePlane.Flip();

            Compute();

            if (CapGeometry == null) return;

            // Gumballs are made only when a cap was built. The height handle starts at the current
            // Height along the flipped plane.
            _gumballHeight = new Gumball1D(ThePlane, Gumball1D.Gumball1DMode.Normal) { Distance = Height, Enabled = true };
            _gumballHeight.OnDragging += OnDistance;

            var dupPlane = new Plane(ThePlane) { Origin = Midpoint };
            _gumballMidPoint = new GumballOnPlane(dupPlane) { Enabled = true };
            _gumballMidPoint.OnDragging += OnOnMoved;
        }

        public bool Flip
        {
            get => _flip;
            set
            {
                _flip = value;

                // Only the height gumball's direction changes here. The cap takes the reversed
                // curve the next time Compute runs.
                if (_flip)
                {
                    var plane = new Plane(ThePlane);
                    plane.Flip();

                    if (_gumballHeight != null)
                    {
                        _gumballHeight.SetPlane(plane);
                    }                    
                }
                else
                {
                    if (_gumballHeight != null)
                    {
                        _gumballHeight.SetPlane(new Plane(ThePlane));
                    }                    
                }
            }
        }

        public bool Enabled => _gumballHeight != null && _gumballHeight.Enabled;

        public static event EventHandler HeightModified;
        public static event EventHandler PointModified;

        public void Enable(bool val)
        {
            if (_gumballHeight != null) _gumballHeight.Enabled = val;
            if (_gumballMidPoint != null) _gumballMidPoint.Enabled = val;
        }

        public void SetSharp(bool val)
        {
            _sharp = val;
            Compute();
        }

        public void Compute()
        {
            CapPlannarCurve.dynamicCapError capError;
            var newCurve = TheCurve.DuplicateCurve();
            if (_flip) newCurve.Reverse();

            // Midpoint is passed by ref, so the cap routine may move it. Flipping reverses the
            // copy and leaves TheCurve as it is.
            CapPlannarCurve.DynamicCapCurve(newCurve, Height, ref Midpoint, _sharp, _guidFirtInteraction, out capError, out CapGeometry);
            // A self-intersection, and any result other than failed, returns here without a
            // prompt. Only failed asks the user whether to continue.
            if (capError == CapPlannarCurve.dynamicCapError.selfintersect) return;

            if (capError != CapPlannarCurve.dynamicCapError.failed) return;

            var message = Localize.sDynamic_Cap_probably_won_t_work_with_this_curve_if_you_continue_you_can_get_invalid_surfaces;
            var result = MessageBox.Show(message, Localize.sDynamic_Cap, MessageBoxButtons.YesNo);

            // The flag is set whichever answer is given, so the retry below and all later
            // computations run with it set to true.
            _guidFirtInteraction = true;
            if (result == DialogResult.No) return;

            Compute();
        }

        private void OnOnMoved(object sender, EventArgs e)
        {
            Midpoint = _gumballMidPoint.CurrentPlane.Origin;
            Compute();
            PointModified?.Invoke(this, null);
        }

        private void OnDistance(object sender, EventArgs e)
        {
            Height = _gumballHeight.Distance;
            Compute();
            HeightModified?.Invoke(this, null);
        }

        public void SetHeight(double height)
        {
            if (_gumballHeight != null) _gumballHeight.Distance = height;
            Height = height;
            Compute();
        }

        /// <summary>
        /// The fields are nulled after release, so Enabled turns false and the other methods skip
        /// the gumballs.
        /// </summary>
        public void Dispose()
        {
            if (_gumballHeight != null)
            {
                _gumballHeight.OnDragging -= OnDistance;
                _gumballHeight.Dispose();
            }

            if (_gumballMidPoint != null)
            {
                _gumballMidPoint.Dispose();
                _gumballMidPoint.OnDragging -= OnOnMoved;
            }

            _gumballMidPoint = null;
            _gumballHeight = null;
        }

        public void NewHeight(double height)
        {
            Height = height;
            if (_gumballHeight != null) _gumballHeight.Distance = Height;

            Compute();
        }
    }
}
