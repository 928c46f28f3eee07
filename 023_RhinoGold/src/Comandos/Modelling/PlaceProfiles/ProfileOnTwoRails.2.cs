/*
 * Places an editable copy of a profile curve between two rails, spanning from a point on the first
 * rail to a point on the second. The constructor pairs the first-rail parameter with the closest
 * point on the second rail and calls Compute, which rebuilds the section frame, the helper
 * gumballs and the placed curve. Dragging either rail gumball, the one-dimensional distance
 * gumball, or clicking the two pick buttons updates the shared state (_t1, _t2, _distance,
 * _mirror, _flip) and then calls Compute again. Setting Enable hooks the foreground drawing of the
 * result and switches all helpers on or off.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold;
using EvroTra.Gumballs;

namespace  RhinoGold.Comandos.Modelling.PlaceProfiles
{
    public class ProfileOnTwoRails
    {
        #region Private members

        /// <summary>
        /// Picked once per instance from the first seven enum values and handed to the distance
        /// gumball when it is created.
        /// </summary>
        private readonly Gumball1D.GumballColorMode _colorMode;

        private readonly Curve _rail1;
        private readonly Curve _rail2;
        /// <summary>
        /// Private copy of the input profile; each Compute duplicates it again, so transforms never
        /// build up across calls.
        /// </summary>
        private readonly Curve _profile;
        private bool _enable;
        /// <summary>
        /// Toggled by the flip button; mirrors the profile across world YZ and reverses its
        /// direction.
        /// </summary>
        private bool _mirror = false;
        /// <summary>
        /// Toggled by the swap-edge button; mirrors the profile across world ZX and flips the
        /// distance gumball.
        /// </summary>
        private bool _flip = false;
        private Gumball1D _gmBallProfile;
        private GumballOnCurve _ponT1;
        private GumballOnCurve _ponT2;
        private GumballPickButton _btnFlip;
        private GumballPickButton _btnSwapEdge;
        /// <summary>
        /// Target height of the section along local Y; zero means "not yet set" and is replaced by
        /// the profile's own height on the next Compute.
        /// </summary>
        private double _distance = 0;
        /// <summary>
        /// Recomputed from the first rail's frame at the start of every Compute, then replaced by
        /// the gumball plane at its end.
        /// </summary>
        private Plane _frame;
        private Curve _profileCurve;
        private double _t1 = 0;
        private double _t2;

        #endregion

        #region Constructors

        /// <summary>
        /// The second rail's parameter is not passed in; it is taken from the point on rail2
        /// closest to rail1 at tOnRail1.
        /// </summary>
        public ProfileOnTwoRails(Curve rail1, Curve rail2, Curve profile, double tOnRail1 = 0)
        {
            var r = new Random();
            _colorMode = (EvroTra.Gumballs.Gumball1D.GumballColorMode)r.Next(7);
            _rail1 = rail1;
            _rail2 = rail2;                        
            _profile = profile.DuplicateCurve();
            _t1 = tOnRail1;
            var p = _rail1.PointAt(_t1);

            _rail2.ClosestPoint(p, out _t2);

            Compute();
        }

        #endregion

        #region Public members

        /// <summary>
        /// Setting true subscribes the foreground draw and enables every helper already created;
        /// false unsubscribes and disables them.
        /// </summary>
        public bool Enable
        {
            get { return _enable; }

            set
            {
                _enable = value;

                if (_enable)
                {
                    DisplayPipeline.DrawForeground += DisplayPipelineOnDrawForeground;

                    if (_gmBallProfile != null)
                        _gmBallProfile.Enabled = true;

                    if (_ponT1 != null)
                        _ponT1.Enabled = true;

                    if (_ponT2 != null)
                        _ponT2.Enabled = true;

                    if (_btnFlip != null) _btnFlip.EnableGumball = true;
                    if (_btnSwapEdge != null) _btnSwapEdge.EnableGumball = true;
                }
                else
                {
                    DisplayPipeline.DrawForeground -= DisplayPipelineOnDrawForeground;

                    if (_gmBallProfile != null)
                        _gmBallProfile.Enabled = false;

                    if (_ponT1 != null)
                        _ponT1.Enabled = false;

                    if (_ponT2 != null)
                        _ponT2.Enabled = false;

                    if (_btnFlip != null) _btnFlip.EnableGumball = false;
                    if (_btnSwapEdge != null) _btnSwapEdge.EnableGumball = false;
                }
            }
        }

        public Curve ProfileCurve
        {
            get { return _profileCurve; }
        }

        #endregion

        #region Private events & methods

        /// <summary>
        /// Flip button handler: toggles the mirror state and rebuilds the section.
        /// </summary>
        private void BtnFlipOnOnClick(object sender, EventArgs eventArgs)
        {
            _mirror = !_mirror;
            Compute();
        }

        /// <summary>
        /// Draws nothing until a frame exists, then draws the placed curve in the current layer's
        /// colour at thickness 2.
        /// </summary>
        private void DisplayPipelineOnDrawForeground(object sender, DrawEventArgs drawEventArgs)
        {
            if (_frame == Plane.Unset) return;

            if (ProfileCurve != null)
            {
                drawEventArgs.Display.DrawCurve(ProfileCurve, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color, 2);
            }
        }

        /// <summary>
        /// Rebuilds the frame, creates or repositions the rail gumballs and buttons, and places the
        /// profile; open profiles are aligned by their start-to-end chord, closed ones by their
        /// bounding-box width.
        /// </summary>
        public void Compute()
        {
            //get points
            var p1 = _rail1.PointAt(_t1);
            var p2 = _rail2.PointAt(_t2);

            //create aplane in which to place the section
            _rail1.FrameAt(_t1, out _frame);

            // Rotates the frame so its X axis points from the first rail point to the second, then
            // turns it 90 degrees about that axis so the section stands across the gap.
            var vector1 = new Vector3d(p2 - p1);
            var t = Transform.Rotation(_frame.XAxis, vector1, _frame.Origin);
            var success = _frame.Transform(t);
            success = _frame.Transform(Transform.Rotation(RhinoMath.ToRadians(90), _frame.XAxis, _frame.Origin));

            // Rail gumballs are created only once; later calls leave them where the drag handlers
            // put them.
            if (_ponT1 == null)
            {
                _ponT1 = new GumballOnCurve(_rail1, _t1);
                _ponT1.OnDragging += PonT1OnOnDragging;
                _ponT1.Enabled = true;
            }

            if (_ponT2 == null)
            {
                _ponT2 = new GumballOnCurve(_rail2, _t2);
                _ponT2.OnDragging += PonT2OnOnDragging;
                _ponT2.Enabled = true;
            }

            // Buttons sit on the rail points and are re-enabled and moved on each rebuild.
            if (_btnFlip == null)
            {
                _btnFlip = new GumballPickButton(_ponT2.PointOnCurve, A.ce86dc40220824f6d84c8d350758ad6be.TOOLTIP_GUMBALL1D_FLIP,
                    A.ce86dc40220824f6d84c8d350758ad6be.TOOLTIP_GUMBALL1D_FLIP_OVER,
                    10, 10)
                {
                    EnableGumball = true
                };
                _btnFlip.OnClick += BtnFlipOnOnClick;
            }
            else
            {
                if (!_btnFlip.EnableGumball)
                {
                    _btnFlip.EnableGumball = true;
                }

                _btnFlip.Point3D = _ponT2.PointOnCurve;
            }

            if (_btnSwapEdge == null)
            {
                _btnSwapEdge = new GumballPickButton(_ponT1.PointOnCurve, A.ce86dc40220824f6d84c8d350758ad6be.TOOLTIP_GUMBALL1D_UPDOWN,
                    A.ce86dc40220824f6d84c8d350758ad6be.TOOLTIP_GUMBALL1D_UPDOWN_OVER,
                    10, 10)
                {
                    EnableGumball = true
                };
                _btnSwapEdge.OnClick += BtnSwapEdgeOnOnClick;
            }
            else
            {
                if (!_btnSwapEdge.EnableGumball)
                {
                    _btnSwapEdge.EnableGumball = true;
                }

                _btnSwapEdge.Point3D = _ponT1.PointOnCurve;
            }

            // Open profile path; it returns early, so the code after the block handles only closed
            // profiles.
            if (!_profile.IsClosed)
            {
                //do we need to mirror the section curve
                _profileCurve = _profile.DuplicateCurve();
                if (_mirror)
                {
                    _profileCurve.Transform(Transform.Mirror(Plane.WorldYZ));
                    _profileCurve.Reverse();
                }

                if (_flip)
                {
                    _profileCurve.Transform(Transform.Mirror(Plane.WorldZX));
                }

                //restore mirror so we can mirror gumball function
                ProfileCurve.Transform(Transform.Mirror(Plane.WorldZX));

                //rotate section to world xy
                Vector3d vector2 = new Vector3d(ProfileCurve.PointAtEnd - ProfileCurve.PointAtStart);
                var success2 = ProfileCurve.Transform(Transform.Rotation(vector2, Plane.WorldXY.XAxis, ProfileCurve.PointAtStart));

                //scale section
                var p3 = _rail1.PointAt(_ponT1.T);
                var p4 = _rail2.PointAt(_ponT2.T);
                var distP = ProfileCurve.PointAtStart.DistanceTo(ProfileCurve.PointAtEnd);
                var distC = p3.DistanceTo(p4);
                // Uniform scale by the ratio of rail gap to chord length; for example a chord of 2
                // and a rail gap of 5 gives 2.5, so both ends reach the rails.
                var scaled = ProfileCurve.Scale(distC / distP);

                //constrain the section
                Plane constPlane = Rhino.Geometry.Plane.WorldXY;
                constPlane.Origin = ProfileCurve.PointAtStart;
                BoundingBox bboxP = ProfileCurve.GetBoundingBox(true);
                // On the first pass _distance becomes the current height, making the Y scale below
                // a factor of 1.
                if (Math.Abs(_distance - 0.0) < double.Epsilon)
                {
                    _distance = bboxP.Max.Y - bboxP.Min.Y;
                }
                // Stretches only local Y about the start point; for example a height of 1.5 with
                // _distance 3 doubles the section's height.
                ProfileCurve.Transform(Transform.Scale(constPlane, 1, _distance / (bboxP.Max.Y - bboxP.Min.Y), 1));

                //move to rail
                Transform xForm = Transform.PlaneToPlane(constPlane, _frame);
                ProfileCurve.Transform(xForm);

                //create gumball
                _frame = new Plane(_frame.Origin, -_frame.YAxis);
                _frame.Origin = (p4 + p3) / 2;
                Plane gumballFrame = _frame;

                // The distance gumball starts at the section height; later calls only flip its
                // plane when _flip is set and reposition it.
                if (_gmBallProfile == null)
                {
                    _gmBallProfile = new Gumball1D(gumballFrame, Gumball1D.Gumball1DMode.AsymDistance) { Enabled = true };
                    _distance = bboxP.Max.Y - bboxP.Min.Y;
                    _gmBallProfile.Distance = _distance;
                    _gmBallProfile.OnDragging += GmBallProfileOnOnDragging;
                    _gmBallProfile.ColorMode = _colorMode;
                }
                else
                {
                    if (_flip)
                    {
                        gumballFrame.Flip();
                    }

                    _gmBallProfile.SetPlane(gumballFrame);
                }
                
                return;
            }

            //do we need to mirror the section curve
            _profileCurve = _profile.DuplicateCurve();
            if (_mirror)
            {
                _profileCurve.Transform(Transform.Mirror(Plane.WorldYZ));
                _profileCurve.Reverse();
            }

            if (_flip)
            {
                _profileCurve.Transform(Transform.Mirror(Plane.WorldZX));
            }

            //restore mirror so we can mirror gumball function
            ProfileCurve.Transform(Transform.Mirror(Plane.WorldZX));

            //scale section
            var p65 = _rail1.PointAt(_ponT1.T);
            var p66 = _rail2.PointAt(_ponT2.T);
            BoundingBox bbox = _profile.GetBoundingBox(true);
            var d = bbox.Max.X - bbox.Min.X;
            var dist = p65.DistanceTo(p66);
            ProfileCurve.Scale(dist / d);

            //constrain the section
            Plane constPlane2 = Plane.WorldXY;
            constPlane2.Origin = ProfileCurve.PointAtStart;
            BoundingBox bboxPr = ProfileCurve.GetBoundingBox(true);
            // Same first-pass rule as the open path: an unset _distance takes the current height,
            // so the first Y scale is 1.
            if (Math.Abs(_distance - 0.0) < double.Epsilon)
            {
                _distance = bboxPr.Max.Y - bboxPr.Min.Y;
            }
            ProfileCurve.Transform(Transform.Scale(constPlane2, 1, _distance / (bboxPr.Max.Y - bboxPr.Min.Y), 1));

            //move to rail
            Transform xForm2 = Transform.PlaneToPlane(constPlane2, _frame);
            var success3 = ProfileCurve.Transform(xForm2);

            //create gumball
            _frame = new Plane(_frame.Origin, -_frame.YAxis);
            _frame.Origin = (p66 + p65) / 2;
            Plane gumballFrame2 = _frame;

            if (_gmBallProfile == null)
            {
                _gmBallProfile = new Gumball1D(gumballFrame2, Gumball1D.Gumball1DMode.AsymDistance) { Enabled = true };
                _distance = bboxPr.Max.Y - bboxPr.Min.Y;
                _gmBallProfile.Distance = _distance;
                _gmBallProfile.OnDragging += GmBallProfileOnOnDragging;
                _gmBallProfile.ColorMode = _colorMode;
            }
            else
            {
                if (_flip)
                {
                    gumballFrame2.Flip();
                }

                _gmBallProfile.SetPlane(gumballFrame2);
            }
        }

        /// <summary>
        /// Toggles _flip, flips the distance gumball immediately, then rebuilds with the new mirror
        /// state.
        /// </summary>
        private void BtnSwapEdgeOnOnClick(object sender, EventArgs eventArgs)
        {
            _flip = !_flip;

            if (_gmBallProfile != null)
            {
                _gmBallProfile.Flip();
            }

            Compute();
        }

        /// <summary>
        /// Copies the dragged distance into _distance, which Compute uses as the section's target
        /// height.
        /// </summary>
        private void GmBallProfileOnOnDragging(object sender, EventArgs eventArgs)
        {
            _distance = _gmBallProfile.Distance;
            Compute();
        }

        /// <summary>
        /// While Shift is held the second rail point moves alone; otherwise the first rail point
        /// follows to its closest point on rail1.
        /// </summary>
        private void PonT2OnOnDragging(object sender, EventArgs eventArgs)
        {
            _t2 = _ponT2.T;

            if (Control.ModifierKeys == Keys.Shift)
            {
                Compute();
                return;
            }

            //get corresponding closest point on rail1 to point on rail2
            var pt = _rail2.PointAt(_t2);
            _rail1.ClosestPoint(pt, out _t1);
            _ponT1.T = _t1;

            //regenerate
            Compute();
        }

        /// <summary>
        /// Mirror of the rail2 handler: without Shift, the second rail gumball snaps to the point
        /// on rail2 closest to the dragged point.
        /// </summary>
        private void PonT1OnOnDragging(object sender, EventArgs eventArgs)
        {
            _t1 = _ponT1.T;

            if (Control.ModifierKeys == Keys.Shift)
            {
                Compute();
                return;
            }

            //get corresponding closest point on rail2 to point on rail1
            var pt = _rail1.PointAt(_t1);
            _rail2.ClosestPoint(pt, out _t2);
            _ponT2.T = _t2;

            //regenerate
            Compute();
        }

        #endregion
    }
}
