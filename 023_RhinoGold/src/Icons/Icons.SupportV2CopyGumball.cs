/*
 * Lets the user edit a support interactively through four gumballs: a planar position gumball at
 * the base, a one-dimensional height gumball on the base plane, and bottom and top radius
 * gumballs. The constructor and RefreshGumballs place them from the support's bottom and top
 * points. While dragging, the handlers move or resize the support copy and shift the dependent
 * gumballs. When a change completes, OnSupportChanged compares the height with lastHeight and
 * either propagates a SupportEventArgs (Shift held) or redraws. ApplyHeight and IncreaseHeight set
 * the height from code and keep the gumball distance and lastHeight in step.
 */
using Rhino.Geometry;
using RhinoGold.Comandos.Manufacturing.Supports;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using EvroTra.Gumballs;
using EvroTra.Objects.Support;
using System;

namespace Icons
{
    internal class GumballSupportController : SupportGumballBase
    {
        GumballOnPlaneOrtho planeGumball;
        Gumball1D heightGumball;
        /// <summary>
        /// Height at the last completed change or refresh. A Shift-propagated increment is measured
        /// from it: lastHeight 5 with the height gumball at 7 gives HeigthIncrement 2.
        /// </summary>
        double lastHeight;

        public GumballSupportController(SupportObject support) : base(support)
        {
            SupportObject currentSupport;
            currentSupport = GetSupport();

            Point3d bottom;
            bottom = currentSupport.GetPosition();

            Point3d top;
            top = currentSupport.GetPositionTop();

            Plane bottomPlane;
            bottomPlane = Plane.WorldXY;
            bottomPlane.Origin = bottom;

            Plane topPlane;
            topPlane = bottomPlane;
            // The top plane is the bottom plane moved by the bottom-to-top vector, so it keeps the
            // WorldXY axes.
            topPlane.Transform(Transform.Translation(top - bottom));
            planeGumball = new GumballOnPlaneOrtho(bottomPlane);
            // The height gumball sits on the bottom plane, and its Distance is set to the
            // bottom-to-top length.
            heightGumball = new Gumball1D(bottomPlane, Gumball1D.Gumball1DMode.Line);
            heightGumball.ColorMode = Gumball1D.GumballColorMode.Opposite;
            heightGumball.Distance = (top - bottom).Length;
            lastHeight = (top - bottom).Length;

            // Each radius gumball is built on a plane through its end point whose normal is the
            // bottom plane's X axis.
            BottomRadiusGumball = new Gumball1D(new Plane(bottomPlane.Origin, bottomPlane.XAxis), Gumball1D.Gumball1DMode.NoArrowEnds);
            BottomRadiusGumball.Distance = currentSupport.GetRadius();
            TopRadiusGumball = new Gumball1D(new Plane(topPlane.Origin, topPlane.XAxis), Gumball1D.Gumball1DMode.NoArrowEnds);
            TopRadiusGumball.Distance = currentSupport.GetRadiusTop();

            // Handlers are wired in three stages: start of modification, live dragging, and
            // completed change. The position gumball's live updates come through OnChange, while
            // its completed change comes through OnChanged.
            planeGumball.StartModification += OnGumballStartModification;
            BottomRadiusGumball.OnStartModification += OnGumballStartModification;
            TopRadiusGumball.OnStartModification += OnGumballStartModification;
            heightGumball.OnStartModification += OnGumballStartModification;

            BottomRadiusGumball.OnDragging += OnBottomRadiusDragging;
            TopRadiusGumball.OnDragging += OnTopRadiusDragging;
            planeGumball.OnChange += OnPositionChange;
            heightGumball.OnDragging += OnHeightDragging;

            planeGumball.OnChanged += OnSupportChanged;
            BottomRadiusGumball.OnChange += OnSupportChanged;
            TopRadiusGumball.OnChange += OnSupportChanged;
            heightGumball.OnChange += OnSupportChanged;
        }

        protected override void OnSupportChanged(object sender, EventArgs e)
        {
            SupportEventArgs args = new SupportEventArgs();
            args.SupportType = SupportType.SupportTypeV2;

            // For the position gumball the sender is not a Gumball1D, so no args are filled, and
            // after the base call nothing is propagated or redrawn.
            Gumball1D gumball = sender as Gumball1D;
            if (gumball != null)
            {
                if (gumball.Shift)
                {
                    // Only the gumball that was dragged contributes a value. A height change is
                    // sent as a difference from lastHeight, while a radius is sent as an absolute
                    // value.
                    if (gumball == this.heightGumball)
                        args.HeigthIncrement =
                        this.heightGumball.Distance - this.lastHeight;
                    else if (gumball == this.BottomRadiusGumball)
                        args.RadiusXBottom = gumball.Distance;
                    else if (gumball == this.TopRadiusGumball)
                        args.RadiusXTop = gumball.Distance;
                }
            }

            // This update runs after the increment is computed and for every sender, so the next
            // Shift increment starts from the current height.
            this.lastHeight = heightGumball.Distance;

            base.OnSupportChanged(sender, e);
            if (gumball != null)
            {
                if (gumball.Shift)
                    this.PropagateChange(args);
                else
                    this.Redraw();
            }
        }

        public override void SetEnabled(bool enabled)
        {
            base.SetEnabled(enabled);
            // Only the two gumballs created in this class are toggled here, after the base call.
            this.planeGumball.EnableGumball = enabled;
            this.heightGumball.Enabled = enabled;
        }

        public override void RefreshGumballs()
        {
            SupportObject currentSupport;
            currentSupport = GetSupport();
            DirectSupportObject directSupport;
            directSupport = currentSupport as DirectSupportObject;
            // If the support is not a DirectSupportObject, the gumballs are left where they were.
            if (directSupport == null)
            {
                return;
            }

            Point3d bottom;
            bottom = directSupport.GetPosition();
            Point3d top;
            top = directSupport.GetPositionTop();
            Plane bottomPlane;
            bottomPlane = Plane.WorldXY;
            bottomPlane.Origin = bottom;
            Plane topPlane;
            topPlane = bottomPlane;
            topPlane.Transform(Transform.Translation(top - bottom));

            this.planeGumball.CurrentPlane = bottomPlane;
            this.heightGumball.SetPlane(bottomPlane);
            this.heightGumball.Distance = (top - bottom).Length;
            // The refresh also resets lastHeight, so a later Shift change is measured from the
            // refreshed height.
            this.lastHeight = (top - bottom).Length;

            this.BottomRadiusGumball.SetPlane(new Plane(bottomPlane.Origin, bottomPlane.XAxis));
            this.BottomRadiusGumball.Distance = directSupport.GetRadius();
            this.TopRadiusGumball.SetPlane(new Plane(topPlane.Origin, topPlane.XAxis));
            this.TopRadiusGumball.Distance = directSupport.GetRadiusTop();
        }

        void OnPositionChange(object sender, EventArgs e)
        {
            Plane bottomPlane;
            bottomPlane = this.planeGumball.CurrentPlane;
            // The copy is moved by the offset between the gumball origin and the copy's current
            // base, so its bottom follows the gumball.
            this.SupportCopy.Transform(Transform.Translation(bottomPlane.Origin - this.SupportCopy.GetPosition()));

            Plane topPlane;
            topPlane = new Plane(bottomPlane);
            // The top is placed along the base plane's normal at the current height. For an origin
            // of (10,0,0), a Z normal and a height of 5, the top radius gumball lands at (10,0,5).
            topPlane.Transform(Transform.Translation(bottomPlane.Normal * this.heightGumball.Distance));

            this.heightGumball.SetPlane(bottomPlane);
            this.BottomRadiusGumball.SetPlane(new Plane(bottomPlane.Origin, bottomPlane.XAxis));
            this.TopRadiusGumball.SetPlane(new Plane(topPlane.Origin, topPlane.XAxis));
        }

        private void OnHeightDragging(object sender, EventArgs e)
        {
            Plane plane;
            ((DirectSupportObject)this.SupportCopy).Setheight(this.heightGumball.Distance);
            this.SupportCopy.UpdateMesh(true);

            plane = this.planeGumball.CurrentPlane;
            plane.Transform(Transform.Translation(plane.Normal * this.heightGumball.Distance));

            // Only the top radius gumball moves with the height. The bottom gumballs stay at the
            // base.
            this.TopRadiusGumball.SetPlane(new Plane(plane.Origin, plane.XAxis));
        }

        public override void Dispose()
        {
            base.Dispose();
            // Only the plane and height gumballs are disposed here, after the base.
            this.planeGumball.Dispose();
            this.heightGumball.Dispose();
        }

        public override void ApplyTransform(Transform xform)
        {
            // The two gumballs owned here get the transform before the base applies it.
            this.heightGumball.SetTransform(xform);
            this.planeGumball.SetTransform(xform);

            base.ApplyTransform(xform);
        }

        public void ApplyHeight(double height)
        {
            SupportObject currentSupport;
            currentSupport = this.GetSupport();
            DirectSupportObject directSupport;
            directSupport = currentSupport as DirectSupportObject;

            if (directSupport == null)
            {
                return;
            }
            // This writes to the support from GetSupport rather than SupportCopy, and the height
            // is not clamped.
            directSupport.Setheight(height);
            directSupport.UpdateMesh(true);

            Plane plane;
            plane = this.planeGumball.CurrentPlane;
            plane.Transform(Transform.Translation(plane.Normal * height));
            this.TopRadiusGumball.SetPlane(new Plane(plane.Origin, plane.XAxis));

            this.heightGumball.Distance = height;
            this.lastHeight = height;
        }

        public void IncreaseHeight(double increment)
        {
            DirectSupportObject directSupport;
            directSupport = GetSupport() as DirectSupportObject;

            if (directSupport == null)
            {
                return;
            }
            double newHeight;
            // The new height starts from the real support's height. Example: a height of 3 with an
            // increment of -2.5 gives 0.5, which the next step raises to 1 if the copy's top
            // radius is 1.
            newHeight = directSupport.GetHeight() + increment;

            if (newHeight < SupportCopy.GetRadiusTop())
                newHeight = SupportCopy.GetRadiusTop();

            DirectSupportObject supportCopy = this.SupportCopy as DirectSupportObject;
            // Only the copy is resized, and only when it is a DirectSupportObject. The gumballs
            // below are updated in either case.
            if (supportCopy != null)
            {
                supportCopy.Setheight(newHeight);
                supportCopy.UpdateMesh(true);
            }

            Plane plane;
            plane = this.planeGumball.CurrentPlane;
            plane.Transform(Transform.Translation((plane.Normal * newHeight)));
            this.TopRadiusGumball.SetPlane(new Plane(plane.Origin, plane.XAxis));

            this.heightGumball.Distance = newHeight;
            this.lastHeight = newHeight;
        }
    }
}
