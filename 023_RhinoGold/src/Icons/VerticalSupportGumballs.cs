/*
 * Provides interactive gumballs for editing a vertical support: a planar position gumball at its
 * base, radius gumballs at its base and top, and, for each branch, a height gumball along the
 * branch and a radius gumball at its tip. The constructor places all of them from the support's
 * current geometry and subscribes their events. Dragging handlers write the new values into
 * SupportCopy, rebuild its mesh and move the dependent gumballs. The original support is read only
 * to measure original branch lengths for shift-drags. Change events end in OnChange, which reports
 * that the support was modified.
 */
using Rhino.Geometry;
using EvroTra.Gumballs;
using EvroTra.Objects.Support;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Icons
{
    internal class VerticalSupportGumballs : SupportGumballBase
    {
        private GumballOnPlaneOrtho positionGumball;
        /// <summary>
        /// Parallel lists indexed like the support's branches: entry i of each list belongs to
        /// branch i. The handlers rely on this when they map a sender to a branch index.
        /// </summary>
        private List<Gumball1D> branchRadiusGumballs;
        private List<Gumball1D> branchHeightGumballs;

        public VerticalSupportGumballs(SupportObject support)
            : base(support)
        {
            VerticalSupportObject verticalSupport = (VerticalSupportObject)support;
            Point3d position = support.GetPosition();
            Point3d positionTop = support.GetPositionTop();
            // Gumballs use world XY orientation moved to the support base. The top plane is that
            // plane lifted along world Z by the support height, e.g. a base at z=0 with height 10
            // gives a top plane at z=10.
            Plane plane = Plane.WorldXY;
            plane.Origin = position;
            Plane topPlane = plane;
            topPlane.Transform(Rhino.Geometry.Transform.Translation(Plane.WorldXY.Normal * verticalSupport.GetHeight()));
            positionGumball = new GumballOnPlaneOrtho(plane);
            bottomRadiusGumball = new Gumball1D(new Plane(plane.Origin, plane.XAxis), Gumball1D.Gumball1DMode.Radius)
            {
                Distance = support.GetRadius()
            };
            topRadiusGumball = new Gumball1D(new Plane(topPlane.Origin, topPlane.XAxis), Gumball1D.Gumball1DMode.Radius)
            {
                Distance = support.GetRadiusTop()
            };
            List<Branch> branches = verticalSupport.GetBranches();
            branchRadiusGumballs = new List<Gumball1D>();
            branchHeightGumballs = new List<Gumball1D>();
            for (int i = 0; i < branches.Count; i++)
            {
                Point3d position2 = branches[i].GetPosition();
                // The vector from the branch's vertical bottom point to its position sets the
                // height gumball's plane normal, and its length sets the starting height value.
                Vector3d vector3d = position2 - branches[i].GetVerticalBottomPosition();
                Plane branchPlane = new Plane(branches[i].GetVerticalBottomPosition(), vector3d);
                Gumball1D heightGumball = new Gumball1D(branchPlane, default(Gumball1D.Gumball1DMode)) 
                { 
                    ColorMode = Gumball1D.GumballColorMode.Green 
                };
                branchHeightGumballs.Add(heightGumball);
                branchHeightGumballs[i].Distance = vector3d.Length;
                // Moving the plane along its own Z by the branch length puts the radius gumball at
                // the branch tip, oriented by the plane's X axis.
                branchPlane.Transform(Rhino.Geometry.Transform.Translation(branchPlane.ZAxis * vector3d.Length));
                branchRadiusGumballs.Add(new Gumball1D(new Plane(branchPlane.Origin, branchPlane.XAxis), Gumball1D.Gumball1DMode.Radius));
                branchRadiusGumballs[i].Distance = branches[i].GetRadius();
                // All branch gumballs share the start-modification and change handlers; only
                // dragging is split into height and radius handlers.
                branchHeightGumballs[i].OnStartModification += new EventHandler(OnGumballStartModification);
                branchRadiusGumballs[i].OnStartModification += new EventHandler(OnGumballStartModification);
                branchHeightGumballs[i].OnChange += new EventHandler(OnChange);
                branchRadiusGumballs[i].OnChange += new EventHandler(OnChange);
                branchHeightGumballs[i].OnDragging += new EventHandler(OnBranchHeightDragging);
                branchRadiusGumballs[i].OnDragging += new EventHandler(OnBranchRadiusDragging);
            }
            // The position gumball's OnChange moves the support, while its OnChanged event and the
            // radius gumballs' OnChange events go to OnChange.
            positionGumball.StartModification += new EventHandler(OnGumballStartModification);
            bottomRadiusGumball.OnStartModification += new EventHandler(OnGumballStartModification);
            topRadiusGumball.OnStartModification += new EventHandler(OnGumballStartModification);
            bottomRadiusGumball.OnDragging += new EventHandler(OnBottomRadiusDragging);
            topRadiusGumball.OnDragging += new EventHandler(OnTopRadiusDragging);
            positionGumball.OnChange += new EventHandler(OnPositionChange);
            positionGumball.OnChanged += new EventHandler(OnChange);
            bottomRadiusGumball.OnChange += new EventHandler(OnChange);
            topRadiusGumball.OnChange += new EventHandler(OnChange);
        }

        private void OnBranchHeightDragging(object sender, EventArgs e)
        {
            // The branch is identified by reference equality between the sender and the stored
            // height gumballs.
            int branchIndex = branchHeightGumballs.FindIndex((Gumball1D gumball) => gumball == sender);
            // Value of the pair serves as the branch tip and Key as its start; their difference
            // gives the direction of the radius gumball's plane below.
            KeyValuePair<Point3d, Point3d> values = branchHeightGumballs[branchIndex].GetValues();
            VerticalSupportObject supportCopy = (VerticalSupportObject)SupportCopy;
            VerticalSupportObject verticalSupportObject = (VerticalSupportObject)GetOriginalSupport();
            // Holding Shift applies the same height change to every other branch.
            if (sender is Gumball1D gumball1D && gumball1D.Shift)
            {
                List<Branch> branches = supportCopy.GetBranches();
                if (branches != null && branches.Any())
                {
                    Branch originalBranch = verticalSupportObject.GetBranches()[branchIndex];
                    // Delta is measured against the original support, not the copy, so repeated
                    // drag events don't accumulate. For example, an original length of 5 dragged
                    // to 7 gives delta 2, and a branch originally 3 long becomes 5.
                    double length = (originalBranch.GetPosition() - originalBranch.GetVerticalBottomPosition()).Length;
                    double distance = gumball1D.Distance;
                    double delta = distance - length;
                    for (int i = 0; i < branches.Count; i++)
                    {
                        if (i == branchIndex)
                        {
                            continue;
                        }

                        Gumball1D heightGumball = branchHeightGumballs[i];
                        KeyValuePair<Point3d, Point3d> heightValues = heightGumball.GetValues();
                        Gumball1D radiusGumball = branchRadiusGumballs[i];
                        Branch originalOther = verticalSupportObject.GetBranches()[i];
                        double newHeight = (originalOther.GetPosition() - originalOther.GetVerticalBottomPosition()).Length + delta;
                        // Heights are clamped to at least the branch radius. With delta -4, a
                        // branch of original length 3 and radius 1 would get -1 and is set to 1.
                        if (newHeight < branches[i].GetRadius())
                        {
                            newHeight = branches[i].GetRadius();
                        }

                        heightGumball.Distance = newHeight;
                        // The branch position is taken from the height gumball's new tip. Its
                        // radius gumball is moved there, keeping the direction read before the
                        // height changed.
                        branches[i].SetPosition(heightGumball.GetValues().Value);
                        Vector3d vector3d = heightValues.Value - heightValues.Key;
                        vector3d.Unitize();
                        Plane radiusPlane = new Plane(heightGumball.GetValues().Value, vector3d);
                        bool planeSet = radiusGumball.SetPlane(new Plane(radiusPlane.Origin, radiusPlane.XAxis));
                    }
                }
            }
            // The dragged branch is written after the others and the copy's mesh is rebuilt once
            // for all changes. Finally, the dragged branch's radius gumball follows the new tip.
            supportCopy.UpdateBranch(branchIndex, values.Value, branchRadiusGumballs[branchIndex].Distance, branchHeightGumballs[branchIndex].Distance);
            SupportCopy.UpdateMesh(redraw: true, unboolRhinoObject: false);
            Plane plane = new Plane(values.Value, values.Value - values.Key);
            bool radiusPlaneSet = branchRadiusGumballs[branchIndex].SetPlane(new Plane(plane.Origin, plane.XAxis));
        }

        private void OnBranchRadiusDragging(object sender, EventArgs e)
        {
            int branchIndex = branchRadiusGumballs.FindIndex((Gumball1D gumball) => gumball == sender);
            KeyValuePair<Point3d, Point3d> values = branchHeightGumballs[branchIndex].GetValues();
            VerticalSupportObject supportCopy = (VerticalSupportObject)SupportCopy;
            double distance = branchRadiusGumballs[branchIndex].Distance;
            // The dragged branch keeps its current tip and height and receives the new radius.
            supportCopy.UpdateBranch(branchIndex, values.Value, distance, branchHeightGumballs[branchIndex].Distance);
            List<Branch> branches = supportCopy.GetBranches();
            // With Shift, every other radius gumball and branch takes the same radius. The loop
            // relies on both lists having the same count and order as the copy's branches.
            if (sender is Gumball1D gumball1D && gumball1D.Shift)
            {
                for (int i = 0; i < branchRadiusGumballs.Count; i++)
                {
                    Gumball1D radiusGumball = branchRadiusGumballs[i];
                    if (radiusGumball != gumball1D)
                    {
                        radiusGumball.Distance = gumball1D.Distance;
                        branches[i].SetRadius(distance);
                    }
                }
            }
            SupportCopy.UpdateMesh(redraw: true, unboolRhinoObject: false);
        }

        private void OnPositionChange(object sender, EventArgs e)
        {
            // The copy is translated by the offset from its current position to the gumball
            // origin, so only the movement since the last event is applied.
            Plane currentPlane = positionGumball.CurrentPlane;
            VerticalSupportObject supportCopy = (VerticalSupportObject)SupportCopy;
            supportCopy.TransformMasterBranch(Rhino.Geometry.Transform.Translation(currentPlane.Origin - SupportCopy.GetPosition()));
            SupportCopy.UpdateMesh(redraw: true, unboolRhinoObject: false);
            // After the move, the base and top radius gumballs are placed as in the constructor,
            // but on the gumball's current plane, whose normal gives the direction to the top.
            Plane topPlane = new Plane(currentPlane);
            topPlane.Transform(Rhino.Geometry.Transform.Translation(currentPlane.Normal * supportCopy.GetHeight()));
            bottomRadiusGumball.SetPlane(new Plane(currentPlane.Origin, currentPlane.XAxis));
            topRadiusGumball.SetPlane(new Plane(topPlane.Origin, topPlane.XAxis));
            UpdateBranchGumballs();
        }

        /// <summary>
        /// Each gumball change runs the base handling first and then reports the modification.
        /// </summary>
        protected override void OnChange(object sender, EventArgs e)
        {
            base.OnChange(sender, e);
            NotifyModified();
        }
        private void UpdateBranchGumballs()
        {
            VerticalSupportObject verticalSupportObject = (VerticalSupportObject)SupportCopy;
            List<Branch> branches = verticalSupportObject.GetBranches();
            // Nothing is repositioned when the copy's branch count no longer matches the gumball
            // lists, since the indices would not correspond.
            if (branches.Count != branchHeightGumballs.Count)
            {
                return;
            }

            // Rebuilds the height and radius gumball planes from the copy's branches as the
            // constructor does. Heights are refreshed, but radius distances are left unchanged.
            for (int i = 0; i < branchHeightGumballs.Count; i++)
            {
                Point3d position = branches[i].GetPosition();
                Vector3d vector3d = position - branches[i].GetVerticalBottomPosition();
                Plane plane = new Plane(branches[i].GetVerticalBottomPosition(), vector3d);
                branchHeightGumballs[i].SetPlane(plane);
                branchHeightGumballs[i].Distance = vector3d.Length;
                plane.Transform(Rhino.Geometry.Transform.Translation(plane.ZAxis * vector3d.Length));
                branchRadiusGumballs[i].SetPlane(new Plane(plane.Origin, plane.XAxis));
            }
        }

        /// <summary>
        /// After the base handling, this also switches the position gumball and every branch
        /// gumball.
        /// </summary>
        public override void SetEnabled(bool enabled)
        {
            base.SetEnabled(enabled);
            positionGumball.EnableGumball = enabled;
            for (int i = 0; i < branchHeightGumballs.Count; i++)
            {
                branchHeightGumballs[i].Enabled = enabled;
                branchRadiusGumballs[i].Enabled = enabled;
            }
        }

        /// <summary>
        /// Resynchronises the gumballs to the copy without moving it. The position gumball keeps
        /// its orientation but takes the copy's base point, and the radius and branch gumballs are
        /// then placed from that plane.
        /// </summary>
        public override void RefreshPlanes()
        {
            Plane currentPlane = positionGumball.CurrentPlane;
            VerticalSupportObject supportCopy = (VerticalSupportObject)SupportCopy;
            currentPlane.Origin = supportCopy.GetPosition();
            positionGumball.CurrentPlane = currentPlane;
            Plane plane = new Plane(currentPlane);
            plane.Transform(Rhino.Geometry.Transform.Translation(currentPlane.Normal * supportCopy.GetHeight()));
            bottomRadiusGumball.SetPlane(new Plane(currentPlane.Origin, currentPlane.XAxis));
            topRadiusGumball.SetPlane(new Plane(plane.Origin, plane.XAxis));
            UpdateBranchGumballs();
        }

        /// <summary>
        /// Base disposal runs first, then the position gumball and each branch gumball created in
        /// the constructor are disposed.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            positionGumball.Dispose();
            if (branchRadiusGumballs != null)
            {
                foreach (Gumball1D c in branchRadiusGumballs)
                    c.Dispose();
            }

            if (branchHeightGumballs != null)
            {
                foreach (Gumball1D c in branchHeightGumballs)
                    c.Dispose();
            }
        }
    }
}
