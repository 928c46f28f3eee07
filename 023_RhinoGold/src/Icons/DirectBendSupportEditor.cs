/*
 * Provides the interactive gumball editor for a support that rises from a base point to a mid
 * height and then bends through a bend point to a top point. The constructor and
 * UpdateGumballsFromSupport place the handles from the support's position, height, bend point, top
 * and radii. The drag handlers write each handle's value into the base class's SupportCopy and
 * rebuild its mesh, while position moves and height or top adjustments are measured from the
 * original support. When an edit ends, OnGumballChanged either notifies a single change or, for a
 * shift-dragged linear handle, packs the value into SupportEventArgs for ApplyToSelectedSupports.
 */
namespace Icons
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Linq;
    using DevComponents.DotNetBar;
    using Rhino;
    using Rhino.Commands;
    using Rhino.Geometry;
    using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
    using EvroTra.Gumballs;
    using EvroTra.Objects.Support;
    using Rhino.DocObjects;

    /// <summary>
    /// Adds five handles to the bottom and top radius handles it inherits: planar handles for the
    /// base position and the bend point, and linear handles for height, mid radius and the
    /// bend-to-top distance.
    /// </summary>
    class DirectBendSupportEditor : SupportGumballBase
    {
        /// <summary>
        /// Moves the bend point within the plane through bend point, base and top, or within a
        /// world ZX plane at the bend point when those three points give no valid plane.
        /// </summary>
        private EvroTra.Gumballs.GumballOnPlaneOrtho bendPointGumball;

        /// <summary>
        /// Moves the base position on a world XY plane; OnPositionChange reads its origin as the
        /// new base.
        /// </summary>
        private EvroTra.Gumballs.GumballOnPlaneOrtho positionGumball;
        
        /// <summary>
        /// Gives the height as a distance along world Z from the base; its value goes to Setheight
        /// on the copy.
        /// </summary>
        private EvroTra.Gumballs.Gumball1D heightGumball;

        /// <summary>
        /// Shows the mid radius on a plane placed at the support height above the base; it is moved
        /// again whenever height or position changes.
        /// </summary>
        private EvroTra.Gumballs.Gumball1D radiusMidGumball;

        /// <summary>
        /// Measures from the bend point along the direction to the top, so its distance is the
        /// bend-to-top length; AdjustTopPosition takes its end point as the new top.
        /// </summary>
        private EvroTra.Gumballs.Gumball1D topDistanceGumball;

        /// <summary>
        /// Height at the end of the last finished edit; a shift edit reports the difference from
        /// it, e.g. 2.0 dragged to 2.5 gives an increment of 0.5.
        /// </summary>
        private double lastHeight;

        /// <summary>
        /// Bend-to-top distance at the end of the last finished edit, the baseline for the top
        /// position increment of a shift edit.
        /// </summary>
        private double lastTopDistance;

        
        /// <summary>
        /// Set once the bend point has been dragged; from then on a base move carries the bend
        /// point along by the same offset instead of recomputing it. It is private and only ever
        /// set to true.
        /// </summary>
        private bool bendPointMoved;
        
        public DirectBendSupportEditor(EvroTra.Objects.Support.SupportObject support) : base(support)
        {
            // The cast throws if the support is not a direct bend support, so this editor accepts
            // only that type.
            EvroTra.Objects.Support.DirectBendSupportObject bendSupport = (EvroTra.Objects.Support.DirectBendSupportObject)support;

            Rhino.Geometry.Point3d position = support.GetPosition();

            Rhino.Geometry.Point3d positionTop = support.GetPositionTop();

            // Plane is a struct, so changing the origin of this copy leaves the static WorldXY
            // value alone.
            Rhino.Geometry.Plane basePlane = Rhino.Geometry.Plane.WorldXY;
            
            basePlane.Origin = position;
            
            this.positionGumball = new EvroTra.Gumballs.GumballOnPlaneOrtho(basePlane);

            this.heightGumball = new EvroTra.Gumballs.Gumball1D(basePlane, EvroTra.Gumballs.Gumball1D.Gumball1DMode.Vector)
            {
                ColorMode = EvroTra.Gumballs.Gumball1D.GumballColorMode.Height,
                Distance = (support as EvroTra.Objects.Support.ISupportHeight).GetHeight()
            };

            this.lastHeight = this.heightGumball.Distance;

            // The Plane(point, vector) overload takes the vector as the normal, so the bottom
            // radius handle lies on a plane facing world X at the base.
            this.radiusBottomGumball = new EvroTra.Gumballs.Gumball1D(new Rhino.Geometry.Plane(basePlane.Origin, basePlane.XAxis), EvroTra.Gumballs.Gumball1D.Gumball1DMode.Lines)
            {
                Distance = support.GetRadius()
            };

            // Offset by the height along world Z, so its origin sits at the base Z plus the
            // height.
            Rhino.Geometry.Plane midPlane = new Rhino.Geometry.Plane(basePlane);
            
            midPlane.Translate(Rhino.Geometry.Vector3d.ZAxis * bendSupport.GetHeight());
            
            this.radiusMidGumball = new EvroTra.Gumballs.Gumball1D(new Rhino.Geometry.Plane(midPlane.Origin, midPlane.XAxis), EvroTra.Gumballs.Gumball1D.Gumball1DMode.Lines)
            {
                Distance = bendSupport.RadiusMid
            };

            // Unlike the mid plane, this point takes the height as its absolute Z value; it is the
            // first of the three points the top frame curve passes through.
            Rhino.Geometry.Point3d midPoint = new Rhino.Geometry.Point3d(position)
            {
                Z = bendSupport.GetHeight()
            };

            Rhino.Geometry.Plane topFrame;

            // A degree-3 curve is interpolated through mid point, bend point and top, and the
            // frame at its end orients the top radius handle along the curve's direction at the
            // top.
            Rhino.Geometry.Curve curve = Rhino.Geometry.Curve.CreateInterpolatedCurve(new Rhino.Geometry.Point3d[] { midPoint, bendSupport.BendPoint, positionTop }, degree: 3);

            bool hasFrame = curve.FrameAt(curve.Domain.Max, out topFrame);

            this.radiusTopGumball = new EvroTra.Gumballs.Gumball1D(topFrame, EvroTra.Gumballs.Gumball1D.Gumball1DMode.Lines)
            {
                Distance = (support.GetRadiusTop())
            };

            // Origin at the bend point, X axis toward the base, and the top fixing the Y
            // direction.
            Rhino.Geometry.Plane bendPlane = new Rhino.Geometry.Plane(bendSupport.BendPoint, support.GetPosition(), support.GetPositionTop());
            
            // Collinear points, e.g. a straight vertical support with the bend point on its axis,
            // give an invalid plane.
            if (!bendPlane.IsValid)
            {
                bendPlane = Rhino.Geometry.Plane.WorldZX;
                
                bendPlane.Origin = bendSupport.BendPoint;
            }

            this.bendPointGumball = new EvroTra.Gumballs.GumballOnPlaneOrtho(bendPlane);

            // The normal points from bend point to top, so at the current distance the handle ends
            // exactly on the top.
            this.topDistanceGumball = new EvroTra.Gumballs.Gumball1D(new Rhino.Geometry.Plane(bendSupport.BendPoint, (bendSupport as EvroTra.Objects.Support.SupportObject).GetPositionTop() - bendSupport.BendPoint), EvroTra.Gumballs.Gumball1D.Gumball1DMode.Vector)
            {
                Distance = bendSupport.BendPoint.DistanceTo(support.GetPositionTop()),

                ColorMode = EvroTra.Gumballs.Gumball1D.GumballColorMode.Height
            };

            this.lastTopDistance = this.topDistanceGumball.Distance;

            // Every handle reports the start of an edit to the same base handler.
            this.positionGumball.StartModification += this.OnGumballStartModification;

            this.radiusBottomGumball.OnStartModification += this.OnGumballStartModification;

            this.radiusTopGumball.OnStartModification += this.OnGumballStartModification;

            this.heightGumball.OnStartModification += this.OnGumballStartModification;

            this.bendPointGumball.StartModification += this.OnGumballStartModification;

            this.radiusMidGumball.OnStartModification += this.OnGumballStartModification;

            this.topDistanceGumball.OnStartModification += this.OnGumballStartModification;

            // Live updates while dragging; the bottom and top radius handlers come from the base
            // class.
            this.radiusBottomGumball.OnDragging += this.OnRadiusBottomDragging;

            this.radiusTopGumball.OnDragging += this.OnRadiusTopDragging;


            // The planar handles use OnChange for their edit handlers and OnChanged for the
            // finishing handler, while the linear handles use OnDragging and OnChange for the same
            // two roles.
            this.positionGumball.OnChange += this.OnPositionChange;

            this.heightGumball.OnDragging += this.OnHeightDragging;

            this.bendPointGumball.OnChange += this.OnBendPointChange;

            this.radiusMidGumball.OnDragging += this.OnRadiusMidDragging;

            this.topDistanceGumball.OnDragging += this.OnTopDistanceDragging;

            this.positionGumball.OnChanged += this.OnGumballChanged;
            
            this.radiusBottomGumball.OnChange += this.OnGumballChanged;
            
            this.radiusTopGumball.OnChange += this.OnGumballChanged;
            
            this.heightGumball.OnChange += this.OnGumballChanged;
            
            this.bendPointGumball.OnChanged += this.OnGumballChanged;
            
            this.radiusMidGumball.OnChange += this.OnGumballChanged;
            
            this.topDistanceGumball.OnChange += this.OnGumballChanged;
        }

        /// <summary>
        /// Keeps the direction from bend point to the current top and puts the top at the handle's
        /// distance along it. Example: bend (0,0,5), top (0,0,8) and distance 4 give a new top at
        /// (0,0,9).
        /// </summary>
        private void OnTopDistanceDragging(object sender, System.EventArgs e)
        {
            EvroTra.Objects.Support.DirectBendSupportObject bendSupport = base.SupportCopy as EvroTra.Objects.Support.DirectBendSupportObject;

            if (bendSupport == null)
            {
                return;
            }

            Rhino.Geometry.Point3d positionTop = (bendSupport as EvroTra.Objects.Support.SupportObject).GetPositionTop();

            Rhino.Geometry.Point3d newTop = bendSupport.BendPoint;

            Rhino.Geometry.Vector3d direction = positionTop - bendSupport.BendPoint;

            // Unit length, so the next line scales it to exactly the dragged distance.
            direction.Unitize();

            direction *= this.topDistanceGumball.Distance;

            newTop.Transform(Rhino.Geometry.Transform.Translation(direction));

            (bendSupport as EvroTra.Objects.Support.SupportObject).SetPositionTop(newTop);

            (bendSupport as EvroTra.Objects.Support.SupportObject).UpdateMesh();

            // The top radius handle is moved as a whole so it starts at newTop. Its end keeps
            // the same offset from the start, so the radius it shows does not change.
            KeyValuePair<Rhino.Geometry.Point3d, Rhino.Geometry.Point3d> values = this.radiusTopGumball.GetValues();

            Rhino.Geometry.Point3d end = values.Value;

            end.Transform(Rhino.Geometry.Transform.Translation(newTop - values.Key));

            this.radiusTopGumball.SetValues(newTop, end);
        }

        /// <summary>
        /// Writes the mid radius handle's distance straight into the copy and rebuilds its mesh; no
        /// other handle is moved.
        /// </summary>
        private void OnRadiusMidDragging(object sender, System.EventArgs e)
        {
            EvroTra.Objects.Support.DirectBendSupportObject bendSupport = base.SupportCopy as EvroTra.Objects.Support.DirectBendSupportObject;

            if (bendSupport == null)
                return;

            bendSupport.RadiusMid = this.radiusMidGumball.Distance;

            (bendSupport as EvroTra.Objects.Support.SupportObject).UpdateMesh();
        }
        
        /// <summary>
        /// Turns the base class's handles on or off, then the five declared here.
        /// </summary>
        public override void SetGumballsEnabled(bool enabled)
        {
            base.SetGumballsEnabled(enabled);

            this.positionGumball.EnableGumball = enabled;
            
            this.heightGumball.Enabled = enabled;
            
            this.bendPointGumball.EnableGumball = enabled;
            
            this.radiusMidGumball.Enabled = enabled;
            
            this.topDistanceGumball.Enabled = enabled;
        }

        /// <summary>
        /// Repositions every handle from the original support, not the copy, in the same way as the
        /// constructor, and resets both baselines so later shift increments start from the stored
        /// values. Returns with nothing changed if there is no original or it is not a direct bend
        /// support.
        /// </summary>
        public override void UpdateGumballsFromSupport()
        {
            EvroTra.Objects.Support.SupportObject support = base.GetOriginalSupport();

            if (support == null)
            {
                return;
            }

            EvroTra.Objects.Support.DirectBendSupportObject bendSupport = support as EvroTra.Objects.Support.DirectBendSupportObject;

            if (bendSupport == null)
            {
                return;
            }

            Rhino.Geometry.Point3d position = (bendSupport as EvroTra.Objects.Support.SupportObject).GetPosition();

            Rhino.Geometry.Point3d positionTop = (bendSupport as EvroTra.Objects.Support.SupportObject).GetPositionTop();

            Rhino.Geometry.Point3d bendPoint = bendSupport.BendPoint;

            Rhino.Geometry.Plane basePlane = Rhino.Geometry.Plane.WorldXY;

            basePlane.Origin = position;
            
            this.positionGumball.CurrentPlane = basePlane;

            this.heightGumball.SetPlane(basePlane);
            
            this.heightGumball.Distance = bendSupport.GetHeight();

            this.lastHeight = this.heightGumball.Distance;
            
            this.radiusBottomGumball.SetPlane(new Rhino.Geometry.Plane(basePlane.Origin, basePlane.XAxis));
            
            this.radiusBottomGumball.Distance = (bendSupport as EvroTra.Objects.Support.SupportObject).GetRadius();

            Rhino.Geometry.Plane midPlane = new Rhino.Geometry.Plane(basePlane);

            midPlane.Translate(Rhino.Geometry.Vector3d.ZAxis * bendSupport.GetHeight());

            this.radiusMidGumball.SetPlane(new Rhino.Geometry.Plane(midPlane.Origin, midPlane.XAxis));

            this.radiusMidGumball.Distance = bendSupport.RadiusMid;

            Rhino.Geometry.Point3d midPoint = new Rhino.Geometry.Point3d(position);

            midPoint.Z = bendSupport.GetHeight();

            Rhino.Geometry.Plane topFrame;

            // Same curve as in the constructor, so the top radius handle follows the bend into the
            // top.
            Rhino.Geometry.Curve curve = Rhino.Geometry.Curve.CreateInterpolatedCurve(new Rhino.Geometry.Point3d[] { midPoint, bendSupport.BendPoint, positionTop }, degree: 3);

            curve.FrameAt(curve.Domain.Max, out topFrame);

            this.radiusTopGumball.SetPlane(topFrame);

            this.radiusTopGumball.Distance = support.GetRadiusTop();

            // Same bend plane and collinear fallback as in the constructor.
            Rhino.Geometry.Plane bendPlane = new Rhino.Geometry.Plane(bendSupport.BendPoint, (bendSupport as EvroTra.Objects.Support.SupportObject).GetPosition(), (bendSupport as EvroTra.Objects.Support.SupportObject).GetPositionTop());

            if (!bendPlane.IsValid)
            {
                bendPlane = Rhino.Geometry.Plane.WorldZX;

                bendPlane.Origin = bendSupport.BendPoint;
            }

            this.bendPointGumball.CurrentPlane = bendPlane;

            this.topDistanceGumball.SetPlane(new Rhino.Geometry.Plane(bendSupport.BendPoint, (bendSupport as EvroTra.Objects.Support.SupportObject).GetPositionTop() - bendSupport.BendPoint));

            this.topDistanceGumball.Distance = bendSupport.BendPoint.DistanceTo((bendSupport as EvroTra.Objects.Support.SupportObject).GetPositionTop());

            this.lastTopDistance = this.topDistanceGumball.Distance;
        }

        /// <summary>
        /// Copies the handle origin into the copy's bend point and aims the top distance handle
        /// from the new bend point to the unchanged top, so its distance matches the new
        /// bend-to-top length. The top itself does not move.
        /// </summary>
        private void OnBendPointChange(object sender, System.EventArgs e)
        {
            EvroTra.Objects.Support.DirectBendSupportObject bendSupport = base.SupportCopy as EvroTra.Objects.Support.DirectBendSupportObject;

            if (bendSupport == null)
            {
                return;
            }

            bendSupport.BendPoint = this.bendPointGumball.CurrentPlane.Origin;

            this.topDistanceGumball.SetPlane(new Rhino.Geometry.Plane(bendSupport.BendPoint, (base.SupportCopy as EvroTra.Objects.Support.SupportObject).GetPositionTop() - bendSupport.BendPoint));

            this.topDistanceGumball.Distance = bendSupport.BendPoint.DistanceTo((base.SupportCopy as EvroTra.Objects.Support.SupportObject).GetPositionTop());

            (bendSupport as EvroTra.Objects.Support.SupportObject).UpdateMesh();

            bendPointMoved = true;
        }
        
        /// <summary>
        /// Moves the copy's base to the handle's origin and places the bend point, then moves every
        /// other handle around the new base; the copy's top stays where it is.
        /// </summary>
        private void OnPositionChange(object sender, System.EventArgs e)
        {
            EvroTra.Objects.Support.DirectBendSupportObject bendSupport = base.SupportCopy as EvroTra.Objects.Support.DirectBendSupportObject;

            if (bendSupport == null)
            {
                return;
            }

            // The offset is measured from the original base, not from the copy, so each event
            // gives an absolute move and repeated events do not add up. Example: original base
            // (0,0,0) and handle at (2,1,0) give offset (2,1,0) and new base (2,1,0).
            Rhino.Geometry.Point3d position = base.GetOriginalSupport().GetPosition();

            Rhino.Geometry.Vector3d offset = this.positionGumball.CurrentPlane.Origin - position;

            position.Transform(Rhino.Geometry.Transform.Translation(offset));

            Rhino.Geometry.Point3d bendPoint = (base.GetOriginalSupport() as EvroTra.Objects.Support.DirectBendSupportObject).BendPoint;

            // Once the bend point has been dragged, it moves with the base by the same offset from
            // its original spot. Otherwise it is rebuilt halfway between the copy's top and the
            // mid radius handle's start point, which still sits at its old place here; e.g. top
            // (0,0,10) and start (0,0,4) give (0,0,7).
            if (this.bendPointMoved)
                bendPoint.Transform(Rhino.Geometry.Transform.Translation(offset));
            else
                bendPoint = ((base.SupportCopy as EvroTra.Objects.Support.SupportObject).GetPositionTop() + this.radiusMidGumball.GetValues().Key) / 2.0;

            (bendSupport as EvroTra.Objects.Support.SupportObject).SetPosition(position);

            bendSupport.BendPoint = bendPoint;

            (bendSupport as EvroTra.Objects.Support.SupportObject).UpdateMesh();

            // Offsets the handle plane along its normal by the height to find the mid radius
            // handle's new place.
            Rhino.Geometry.Plane positionPlane = this.positionGumball.CurrentPlane;

            Rhino.Geometry.Plane midPlane = new Rhino.Geometry.Plane(positionPlane);

            midPlane.Transform(Rhino.Geometry.Transform.Translation(positionPlane.Normal * bendSupport.GetHeight()));

            // The height handle gets world Z as its normal and the bottom radius handle world X,
            // as in the constructor.
            this.heightGumball.SetPlane(new Rhino.Geometry.Plane((bendSupport as EvroTra.Objects.Support.SupportObject).GetPosition(), Rhino.Geometry.Vector3d.ZAxis));

            this.radiusBottomGumball.SetPlane(new Rhino.Geometry.Plane((bendSupport as EvroTra.Objects.Support.SupportObject).GetPosition(), Rhino.Geometry.Vector3d.XAxis));

            this.radiusMidGumball.SetPlane(new Rhino.Geometry.Plane(midPlane.Origin, Rhino.Geometry.Vector3d.XAxis));

            Rhino.Geometry.Plane bendPlane = new Rhino.Geometry.Plane(bendSupport.BendPoint, (bendSupport as EvroTra.Objects.Support.SupportObject).GetPosition(), (bendSupport as EvroTra.Objects.Support.SupportObject).GetPositionTop());

            if (!bendPlane.IsValid)
            {
                bendPlane = Rhino.Geometry.Plane.WorldZX;

                bendPlane.Origin = bendSupport.BendPoint;
            }

            this.bendPointGumball.CurrentPlane = bendPlane;

            // The top comes from the copy, which this method never moves.
            Rhino.Geometry.Point3d positionTop = base.SupportCopy.GetPositionTop();

            Rhino.Geometry.Point3d midPoint = new Rhino.Geometry.Point3d(position);

            midPoint.Z = bendSupport.GetHeight();

            Rhino.Geometry.Plane topFrame;

            Rhino.Geometry.Curve curve = Rhino.Geometry.Curve.CreateInterpolatedCurve(new Rhino.Geometry.Point3d[] { midPoint, bendPoint, positionTop }, degree: 3);

            curve.FrameAt(curve.Domain.Max, out topFrame);

            this.radiusTopGumball.SetPlane(topFrame);

            // Spans the top distance handle from the new bend point to the top, keeping it aimed
            // the way AdjustTopPosition expects.
            this.topDistanceGumball.SetValues(bendPoint, positionTop);
        }

        /// <summary>
        /// Applies the handle's distance as the copy's height, rebuilds the mesh and lifts the mid
        /// radius handle to the new height above the base. No clamping is done here, unlike in
        /// AdjustSupportHeight.
        /// </summary>
        private void OnHeightDragging(object sender, System.EventArgs e)
        {
            EvroTra.Objects.Support.DirectBendSupportObject bendSupport = base.SupportCopy as EvroTra.Objects.Support.DirectBendSupportObject;

            if (bendSupport == null)
                return;

            bendSupport.Setheight(this.heightGumball.Distance);

            (bendSupport as EvroTra.Objects.Support.SupportObject).UpdateMesh();

            Rhino.Geometry.Plane midPlane = new Rhino.Geometry.Plane(Rhino.Geometry.Plane.WorldXY)
            {
                Origin = (bendSupport as EvroTra.Objects.Support.SupportObject).GetPosition()
            };

            midPlane.Translate(Rhino.Geometry.Vector3d.ZAxis * bendSupport.GetHeight());

            this.radiusMidGumball.SetPlane(new Rhino.Geometry.Plane(midPlane.Origin, midPlane.XAxis));
        }

        /// <summary>
        /// Runs when an edit ends. A plain edit is reported through NotifySupportChanged; a shift
        /// edit of a linear handle is packed into SupportEventArgs and passed to
        /// ApplyToSelectedSupports.
        /// </summary>
        protected override void OnGumballChanged(object sender, System.EventArgs e)
        {
            RhinoGold.Comandos.Manufacturing.Supports.SupportsUI.SupportEventArgs args = new RhinoGold.Comandos.Manufacturing.Supports.SupportsUI.SupportEventArgs();

            args.SupportType = EvroTra.Objects.Support.SupportType.DirectBend;

            // Only linear handles carry Shift, so position and bend point edits always take the
            // notify path.
            if (sender is EvroTra.Gumballs.Gumball1D &&
                (sender as EvroTra.Gumballs.Gumball1D).Shift)
            {
                EvroTra.Gumballs.Gumball1D gumball = (sender as EvroTra.Gumballs.Gumball1D);

                // Height and top distance go out as differences from the baselines, matching
                // AdjustSupportHeight and AdjustTopPosition, which add an increment to the
                // original value; the radii go out as absolute values.
                if (gumball == this.heightGumball)
                {
                    args.HeigthIncrement = this.heightGumball.Distance - this.lastHeight;
                }
                else if (gumball == this.radiusBottomGumball)
                {
                    args.RadiusXBottom = gumball.Distance;
                }
                else if (gumball == this.radiusMidGumball)
                {
                    args.RadiusXMid = gumball.Distance;
                }
                else if (gumball == this.radiusTopGumball)
                {
                    args.RadiusXTop = gumball.Distance;
                }
                else if (gumball == this.topDistanceGumball)
                {
                    args.PositionTopIncrement = (gumball.Distance - this.lastTopDistance);
                }
            }
        
            // The increments above are taken before this call and before the baselines are reset,
            // so they still see the old baselines.
            base.OnGumballChanged(sender, e);

            // Reset after every finished edit, shift or not, so the next increment is measured
            // from here.
            this.lastHeight = this.heightGumball.Distance;
            
            this.lastTopDistance = this.topDistanceGumball.Distance;

            if (sender is EvroTra.Gumballs.Gumball1D &&
                (sender as EvroTra.Gumballs.Gumball1D).Shift)
                this.ApplyToSelectedSupports(args);
            else
                this.NotifySupportChanged();
        }
        
        /// <summary>
        /// Sets the handle even when the copy is not a direct bend support, then writes the radius
        /// to the copy and rebuilds its mesh.
        /// </summary>
        public void SetMidRadius(double radius)
        {
            this.radiusMidGumball.Distance = radius;

            EvroTra.Objects.Support.DirectBendSupportObject bendSupport = base.SupportCopy as EvroTra.Objects.Support.DirectBendSupportObject;

            if (bendSupport == null)
            {
                return;
            }

            bendSupport.RadiusMid = radius;

            (bendSupport as EvroTra.Objects.Support.SupportObject).UpdateMesh();
        }
        
        /// <summary>
        /// Adds the increment to the original height rather than the copy's, so a second call with
        /// the same increment gives the same height instead of adding twice.
        /// </summary>
        public void AdjustSupportHeight(double increment)
        {
            EvroTra.Objects.Support.DirectBendSupportObject original = base.GetOriginalSupport() as EvroTra.Objects.Support.DirectBendSupportObject;

            EvroTra.Objects.Support.DirectBendSupportObject copy = base.SupportCopy as EvroTra.Objects.Support.DirectBendSupportObject;

            if (original == null || copy == null)
            {
                return;
            }

            double height = original.GetHeight() + increment;

            // The height is kept at least the mid radius and then at least the bottom radius.
            // Example: original 3 and increment -2.5 give 0.5; with mid radius 0.8 and bottom
            // radius 1.0 it becomes 0.8, then 1.0.
            if (height < copy.RadiusMid)
                height = copy.RadiusMid;

            if (height < (copy as EvroTra.Objects.Support.SupportObject).GetRadius())
                height = (copy as EvroTra.Objects.Support.SupportObject).GetRadius();
            
            copy.Setheight(height);

            (copy as EvroTra.Objects.Support.SupportObject).UpdateMesh();

            // The mid radius handle goes to the clamped height above the base, and the height
            // handle gets the clamped value last.
            Rhino.Geometry.Plane midPlane = new Rhino.Geometry.Plane(Rhino.Geometry.Plane.WorldXY)
            {
                Origin = (copy as EvroTra.Objects.Support.SupportObject).GetPosition()
            };

            midPlane.Translate(Rhino.Geometry.Vector3d.ZAxis * copy.GetHeight());

            this.radiusMidGumball.SetPlane(new Rhino.Geometry.Plane(midPlane.Origin, midPlane.XAxis));

            this.heightGumball.Distance = height;
        }

        /// <summary>
        /// Sets the bend-to-top length to the original length plus the increment and takes the new
        /// top from the top distance handle's end point, which relies on that handle being aimed
        /// from bend point toward top.
        /// </summary>
        public void AdjustTopPosition(double increment)
        {
            EvroTra.Objects.Support.DirectBendSupportObject copy = base.SupportCopy as EvroTra.Objects.Support.DirectBendSupportObject;

            EvroTra.Objects.Support.DirectBendSupportObject original = base.GetOriginalSupport() as EvroTra.Objects.Support.DirectBendSupportObject;

            if (copy == null || original == null)
            {
                return;
            }
            Rhino.Geometry.Point3d bendPoint = original.BendPoint;
            // Example: original bend (0,0,5) and top (0,0,8) give 3; an increment of 1 makes it 4.
            double distance = bendPoint.DistanceTo((original as EvroTra.Objects.Support.SupportObject).GetPositionTop()) + increment;

            this.topDistanceGumball.Distance = distance;

            (copy as EvroTra.Objects.Support.SupportObject).SetPositionTop(this.topDistanceGumball.GetValues().Value);

            (copy as EvroTra.Objects.Support.SupportObject).UpdateMesh();

            // Shifts the top radius handle so it starts at the new top with its offset kept, as in
            // OnTopDistanceDragging.
            Point3d positionTop = (copy as EvroTra.Objects.Support.SupportObject).GetPositionTop();

            var values = this.radiusTopGumball.GetValues();

            Point3d end = values.Value;

            end.Transform(Transform.Translation(positionTop - values.Key));

            this.radiusTopGumball.SetValues(positionTop, end);
        }

        /// <summary>
        /// Places the copy's bend point at the original bend point plus the offset, so the offset
        /// is absolute rather than added to earlier moves. The bend handle gets the same
        /// translation through SetTransform, while bendPointMoved and the top distance handle are
        /// left as they are.
        /// </summary>
        public void MoveBendPoint(Rhino.Geometry.Vector3d offset)
        {
            EvroTra.Objects.Support.DirectBendSupportObject original = base.GetOriginalSupport() as EvroTra.Objects.Support.DirectBendSupportObject;

            EvroTra.Objects.Support.DirectBendSupportObject copy = base.SupportCopy as EvroTra.Objects.Support.DirectBendSupportObject;

            if (original == null || copy == null)
                return;

            Rhino.Geometry.Transform translation = Rhino.Geometry.Transform.Translation(offset);

            Rhino.Geometry.Point3d bendPoint = new Rhino.Geometry.Point3d(original.BendPoint);

            bendPoint.Transform(translation);

            copy.BendPoint = bendPoint;

            this.bendPointGumball.SetTransform(translation);

            (copy as EvroTra.Objects.Support.SupportObject).UpdateMesh();
        }

        /// <summary>
        /// Disposes the base first, then the five handles declared in this class.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            this.positionGumball.Dispose();

            this.heightGumball.Dispose();

            this.bendPointGumball.Dispose();

            this.radiusMidGumball.Dispose();

            this.topDistanceGumball.Dispose();
        }
    }
}
