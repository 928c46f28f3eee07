/*
 * Places a profile curve between two rail curves in the Rhino viewport and lets the user adjust it
 * with on-screen gumballs. Compute builds a plane on rail1 whose X axis points at the matching
 * point on rail2. It then copies, mirrors, scales and moves the stored profile so it spans the two
 * rail points at the chosen height. Gumballs on each rail, a height gumball and two pick buttons
 * write their drags and clicks into the shared parameters, height and flip flags, and each handler
 * then calls Compute again. While Enable is true the result is drawn in the foreground in the
 * current layer's color.
 */
using System;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Commands;

using EvroTra;
using EvroTra.Gumballs;

namespace RhinoGold.Comandos.Modelling.PlaceProfiles
{
    using Transform = Rhino.Geometry.Transform;
    public class ProfileOnTwoRails
    {
        /// <summary>
        /// Private copy of the caller's profile; every Compute starts again from it, so repeated
        /// flips and scales never build on one another.
        /// </summary>
        private readonly Curve sourceProfile;

        /// <summary>
        /// Chosen once at construction and handed to the height gumball when that gumball is
        /// created.
        /// </summary>
        private readonly Gumball1D.GumballColorMode colorMode;

        private readonly Curve rail1;

        private readonly Curve rail2;

        /// <summary>
        /// Backs the Enable property only; it does not stop Compute or the handlers from running.
        /// </summary>
        private bool enabled;

        /// <summary>
        /// Toggled by the flip button; when set, Compute mirrors the profile across world YZ and
        /// reverses it.
        /// </summary>
        private bool mirrored;

        private Gumball1D heightGumball;
        
        private GumballOnCurve rail1Gumball;

        private GumballOnCurve rail2Gumball;

        private GumballPickButton flipButton;

        private GumballPickButton upDownButton;

        /// <summary>
        /// Target height of the profile across the rails; zero means not yet set, and Compute then
        /// takes it from the profile's bounding box.
        /// </summary>
        private double height;

        /// <summary>
        /// Placement plane on rail1, rebuilt by each Compute and also checked by the draw handler.
        /// </summary>
        private Plane frame;

        private Curve profileCurve;

        /// <summary>
        /// Curve parameters of the current contact points on each rail; the rail drag handlers keep
        /// the two in step.
        /// </summary>
        private double parameterOnRail1;

        private double parameterOnRail2;

        /// <summary>
        /// Toggled by the up/down button; Compute adds a mirror across world ZX and flips the
        /// height gumball plane.
        /// </summary>
        private bool upsideDown;

        public ProfileOnTwoRails(Curve rail1, Curve rail2, Curve profile, double tOnRail1 = 0)
        {
            Random random = new Random();
            // Casting Next(7) picks one of the enum values 0 to 6 at random.
            colorMode = ((Gumball1D.GumballColorMode)random.Next(7));
            this.rail1 = rail1;
            this.rail2 = rail2;
            sourceProfile = profile.DuplicateCurve();
            parameterOnRail1 = tOnRail1;
            Point3d pointOnRail1 = this.rail1.PointAt(parameterOnRail1);
            // The rail2 parameter is not passed in; it is the closest point on rail2 to the rail1
            // point.
            this.rail2.ClosestPoint(pointOnRail1, out parameterOnRail2);
            // Compute must run here because it creates the gumballs and buttons that Enable and
            // the handlers use.
            Compute();
        }

        public bool Enable
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
                if (enabled)
                {
                    // Removing a new delegate for the same method later still works because
                    // delegates compare by target and method.
                    Rhino.Display.DisplayPipeline.DrawForeground+=new EventHandler<Rhino.Display.DrawEventArgs>(OnDrawForeground);
                    if (heightGumball!=null)
                        heightGumball.Enabled = true;
                    if (rail1Gumball!=null)
                        rail1Gumball.Enabled = true;
                    if (rail2Gumball!=null)
                        rail2Gumball.Enabled = true;
                    if (flipButton!=null)
                        flipButton.EnableGumball = true;
                    if (upDownButton!=null)
                        upDownButton.EnableGumball = true;
                }
                else
                {
                    Rhino.Display.DisplayPipeline.DrawForeground-=new EventHandler<Rhino.Display.DrawEventArgs>(OnDrawForeground);
                    if (heightGumball!=null)
                        heightGumball.Enabled = false;
                    if (rail1Gumball!=null)
                        rail1Gumball.Enabled = false;
                    if (rail2Gumball!=null)
                        rail2Gumball.Enabled = false;
                    if (flipButton!=null)
                        flipButton.EnableGumball = false;
                    if (upDownButton!=null)
                        upDownButton.EnableGumball = false;
                }
            }
        }

        /// <summary>
        /// Returns the placed curve from the last Compute itself, so callers share the object the
        /// draw handler shows.
        /// </summary>
        public Curve ProfileCurve
        {
            get
            {
                return profileCurve;
            }
        }

        /// <summary>
        /// Rebuilds frame, the gumballs and profileCurve from the current parameters, height and
        /// flags; every handler calls it after changing state.
        /// </summary>
        public void Compute()
        {
            Point3d pointOnRail1 = rail1.PointAt(parameterOnRail1);
            Point3d pointOnRail2 = rail2.PointAt(parameterOnRail2);
            rail1.FrameAt(parameterOnRail1, out frame);
            Vector3d railToRail = new Vector3d(pointOnRail2 - pointOnRail1);
            // Turns the rail1 frame so its X axis points at the rail2 point; the quarter turn
            // about that axis that follows sets the direction of the frame's Y axis, along which
            // the profile height is mapped.
            Transform alignRotation = Transform.Rotation(frame.XAxis, railToRail, frame.Origin);
            frame.Transform(alignRotation);
            bool rotated = frame.Transform(Transform.Rotation(1.5707963267948966, frame.XAxis, frame.Origin));
            // Rail gumballs are made on the first call only; later calls reuse them, so their T
            // values carry the dragged positions.
            if (rail1Gumball == null) {
                rail1Gumball = new GumballOnCurve(rail1, parameterOnRail1);
                rail1Gumball.OnDragging += new EventHandler(OnRail1GumballDragging);
                rail1Gumball.Enabled = true;
            }
            if (rail2Gumball == null) {
                rail2Gumball = new GumballOnCurve(rail2, parameterOnRail2);
                rail2Gumball.OnDragging += new EventHandler(OnRail2GumballDragging);
                rail2Gumball.Enabled = true;
            }
            // Buttons are created once; on later calls they are re-enabled and moved to the
            // current rail gumball points.
            if (flipButton == null) {
                flipButton = new GumballPickButton(rail2Gumball.PointOnCurve, Properties.Resources.TOOLTIP_GUMBALL1D_FLIP, Properties.Resources.TOOLTIP_GUMBALL1D_FLIP_OVER, 10, 10) {EnableGumball = true};
                flipButton.OnClick += new EventHandler(OnFlipButtonClick);
            }
            else {
                if (!flipButton.EnableGumball) flipButton.EnableGumball = true;
                flipButton.Point3D = rail2Gumball.PointOnCurve;
            }
            if (upDownButton == null) {
                upDownButton = new GumballPickButton(rail1Gumball.PointOnCurve, Properties.Resources.TOOLTIP_GUMBALL1D_UPDOWN, Properties.Resources.TOOLTIP_GUMBALL1D_UPDOWN_OVER, 10, 10) {EnableGumball = true};
                upDownButton.OnClick += new EventHandler(OnUpDownButtonClick);
            }
            else {
                if (upDownButton.EnableGumball == false) upDownButton.EnableGumball = true;
                upDownButton.Point3D = rail1Gumball.PointOnCurve;
            }
            Vector3d chord;
            Point3d start;
            Point3d end;
            double profileLength;
            double railDistance;
            Plane basePlane;
            BoundingBox box;
            Transform toFrame;
            Plane gumballPlane;
            Plane plane;

            // Open profiles are fitted by the chord between their ends; closed ones by their
            // width.
            if (!sourceProfile.IsClosed)
            {
                profileCurve = sourceProfile.DuplicateCurve();
                // Reversing after the mirror makes the chord point in its original direction
                // again, so the start point still lands on rail1.
                if (mirrored) {
                    bool mirroredDone = ((GeometryBase)profileCurve).Transform(Transform.Mirror(Plane.WorldYZ));
                    bool reversed = profileCurve.Reverse();
                }
                if (upsideDown) {
                    bool flipped = ((GeometryBase)profileCurve).Transform(Transform.Mirror(Plane.WorldZX));
                }
                // Every profile is mirrored across world ZX before fitting, whatever the flags.
                bool mirroredZX = ((GeometryBase)ProfileCurve).Transform(Transform.Mirror(Plane.WorldZX));
                chord = new Vector3d(ProfileCurve.PointAtEnd - ProfileCurve.PointAtStart);
                // Rotates the chord onto world X about the start point, so the profile spans along
                // X before scaling.
                bool aligned = ((GeometryBase)ProfileCurve).Transform(Transform.Rotation(chord, Plane.WorldXY.XAxis, ProfileCurve.PointAtStart));
                start = rail1.PointAt(rail1Gumball.T);
                end = rail2.PointAt(rail2Gumball.T);
                profileLength = ProfileCurve.PointAtStart.DistanceTo(ProfileCurve.PointAtEnd);
                railDistance = start.DistanceTo(end);
                // Uniform scale about the world origin by rail distance over chord length: a chord
                // of 4 with rails 10 apart gives 2.5, making the endpoints 10 apart.
                bool scaled = ((GeometryBase)ProfileCurve).Scale(railDistance / profileLength);
                basePlane = Plane.WorldXY;
                basePlane.Origin = ProfileCurve.PointAtStart;
                box = ((GeometryBase)ProfileCurve).GetBoundingBox(true);
                // Height is taken from the box only while it is still zero; after that the stored
                // height wins.
                if (Math.Abs(height - 0) < double.Epsilon)
                    height = box.Max.Y - box.Min.Y;
                // Scales along Y only, about the start point, so the box height matches height: a
                // profile 3 tall with height 6 is stretched by 2.
                bool heightScaled = ((GeometryBase)ProfileCurve).Transform(Transform.Scale(basePlane, 1, height / (box.Max.Y - box.Min.Y), 1));
                // Maps world XY at the start point onto frame, putting the start on rail1 and the
                // chord along the rail-to-rail direction.
                toFrame = Transform.PlaneToPlane(basePlane, frame);
                bool placed = ((GeometryBase)ProfileCurve).Transform(toFrame);

                // The height gumball sits midway between the two rail points, with its plane
                // normal along minus the frame's Y axis.
                plane = new Plane(frame.Origin, -frame.YAxis);
                plane.Origin = (end + start) / 2.0;
                gumballPlane = plane;
                // On first creation height is reset to the fitted box height and the gumball
                // starts at that distance; later calls only move the gumball, flipping its plane
                // when upsideDown is set.
                if (heightGumball == null) {
                    heightGumball = new Gumball1D(gumballPlane, Gumball1D.Gumball1DMode.Length) {Enabled = true};
                    height = box.Max.Y - box.Min.Y;
                    heightGumball.Distance = height;
                    heightGumball.OnDragging += new EventHandler(OnHeightGumballDragging);
                    heightGumball.ColorMode = colorMode;
                }
                else {
                    if (upsideDown) gumballPlane.Flip();
                    heightGumball.SetPlane(gumballPlane);
                }
            }
            else
            {
                profileCurve = sourceProfile.DuplicateCurve();
                if (mirrored) {
                    bool mirroredDone = ((GeometryBase)profileCurve).Transform(Transform.Mirror(Plane.WorldYZ));
                    profileCurve.Reverse();
                }
                if (upsideDown)
                    ((GeometryBase)profileCurve).Transform(Transform.Mirror(Plane.WorldZX));
                bool mirroredZX = ((GeometryBase)ProfileCurve).Transform(Transform.Mirror(Plane.WorldZX));
                
                Point3d closedStart = rail1.PointAt(rail1Gumball.T);
                Point3d closedEnd = rail2.PointAt(rail2Gumball.T);
                // Scales by the X width of the unscaled source profile instead of a chord, so a
                // profile 2 wide between rails 6 apart grows by 3.
                BoundingBox sourceBox = ((GeometryBase)sourceProfile).GetBoundingBox(true);
                double sourceWidth = sourceBox.Max.X - sourceBox.Min.X;
                double closedDistance = closedStart.DistanceTo(closedEnd);
                bool scaled = ((GeometryBase)ProfileCurve).Scale(closedDistance / sourceWidth);
                Plane closedBasePlane = Plane.WorldXY;
                // PointAtStart of a closed curve is its seam, so the seam is the point that lands
                // on rail1.
                closedBasePlane.Origin = ProfileCurve.PointAtStart;
                BoundingBox closedBox = ((GeometryBase)ProfileCurve).GetBoundingBox(true);
                if (Math.Abs(height-0)<double.Epsilon)
                    height = closedBox.Max.Y - closedBox.Min.Y;
                bool heightScaled = ((GeometryBase)ProfileCurve).Transform(Transform.Scale(closedBasePlane, 1, height / (closedBox.Max.Y - closedBox.Min.Y), 1));
                Transform closedToFrame = Transform.PlaneToPlane(closedBasePlane, frame);
                bool placed = ((GeometryBase)ProfileCurve).Transform(closedToFrame);

                Plane closedPlane = new Plane(frame.Origin, -frame.YAxis);
                closedPlane.Origin = (closedEnd + closedStart) / 2.0;
                Plane closedGumballPlane = closedPlane;

                if (heightGumball == null) {
                    heightGumball = new Gumball1D(closedGumballPlane, Gumball1D.Gumball1DMode.Length) {Enabled = true};
                    height = closedBox.Max.Y - closedBox.Min.Y;
                    heightGumball.Distance = height;
                    heightGumball.OnDragging += new EventHandler(OnHeightGumballDragging);
                    heightGumball.ColorMode = colorMode;
                }
                else
                {
                    if (upsideDown) closedGumballPlane.Flip();
                    bool planeSet = heightGumball.SetPlane(closedGumballPlane);
                }
            }
        }

        /// <summary>
        /// Copies the gumball's distance into height; Compute then rescales the profile along Y to
        /// match.
        /// </summary>
        private void OnHeightGumballDragging(object sender, EventArgs e)
        {
            height = heightGumball.Distance;
            Compute();
        }

        void OnRail1GumballDragging(object sender, EventArgs e)
        {
            parameterOnRail1 = rail1Gumball.T;
            // Holding only Shift moves this rail's contact point alone; otherwise rail2 follows to
            // its closest point and its gumball is moved to match.
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Shift)
                Compute();
            else
            {
                Point3d pointOnRail1 = rail1.PointAt(parameterOnRail1);
                rail2.ClosestPoint(pointOnRail1, out parameterOnRail2);
                rail2Gumball.T = parameterOnRail2;
                Compute();
            }
        }

        void OnRail2GumballDragging(object sender, EventArgs e)
        {
            // Same as rail1 dragging with the rails swapped: without Shift, rail1 follows to its
            // closest point.
            parameterOnRail2 = rail2Gumball.T;
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Shift)
                Compute();
            else
            {
                Point3d pointOnRail2 = rail2.PointAt(parameterOnRail2);
                rail1.ClosestPoint(pointOnRail2, out parameterOnRail1);
                rail1Gumball.T = parameterOnRail1;
                Compute();
            }
        }

        private void OnFlipButtonClick(object sender, EventArgs e)
        {
            mirrored = !mirrored;
            Compute();
        }

        private void OnUpDownButtonClick(object sender, EventArgs e)
        {
            upsideDown = !upsideDown;
            // The gumball is flipped here, and Compute flips the plane it passes in as well while
            // upsideDown is set.
            if (heightGumball != null)
                heightGumball.Flip();
            Compute();
        }

        void OnDrawForeground(object sender, Rhino.Display.DrawEventArgs e)
        {
            // Skips drawing while frame equals Plane.Unset.
            if (frame == Plane.Unset)
            {
                return;
            }
            // Draws in the current layer's color with a thickness of 2 pixels.
            if (ProfileCurve != null)
                e.Display.DrawCurve(this.ProfileCurve, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color, 2);
        }
    }
}
