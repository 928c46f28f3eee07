/*
 * Places interactive handles on a tree-shaped support: a plane handle for the base, a height
 * handle, base and top radius handles, and, for each branch, a length handle starting at the top
 * point plus a radius handle at the branch end. The constructor and UpdateGumballs read positions
 * and radii from the support. The dragging handlers write the new values into SupportCopy, rebuild
 * its mesh and then move the dependent handles so they follow. Branch handles sit in two lists
 * indexed like the support's branch list. Every handle reports the start of a modification to
 * HandleStartModification and its changes to HandleChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Gumballs;
using EvroTra.Objects.Support;
using Rhino.Geometry;
namespace Icons
{
    class TreeSupportGumballs : SupportGumballBase
    {
        /// <summary>
        /// Its CurrentPlane origin is the support base, and its normal is the direction along which
        /// the height handle and the top point are measured.
        /// </summary>
        private GumballOnPlaneOrtho planeGumball;
        /// <summary>
        /// Distance is the base-to-top length, measured along the normal of the plane handle's
        /// plane.
        /// </summary>
        private Gumball1D heightGumball;
        /// <summary>
        /// One per branch, at the same index as GetBranches; each sits at its branch end and its
        /// Distance is the branch radius.
        /// </summary>
        private List<Gumball1D> branchRadiusGumballs;
        /// <summary>
        /// One per branch, at the same index as GetBranches; each starts at the top point and faces
        /// the branch end, with Distance as the branch length.
        /// </summary>
        private List<Gumball1D> branchGumballs;
        public TreeSupportGumballs(SupportObject support) : base(support)
        {
            Point3d basePosition = support.GetPosition();
            Point3d topPosition = support.GetPositionTop();
            // The base plane is world XY moved to the base point, so the height handle starts out
            // along world Z.
            Plane basePlane = Plane.WorldXY;
            basePlane.Origin = basePosition;
            // Plane is a value type, so topPlane is a copy, and moving it to the top point leaves
            // basePlane at the base.
            Plane topPlane = basePlane;
            bool topMoved = topPlane.Transform(Transform.Translation(topPosition - basePosition));
            planeGumball = new GumballOnPlaneOrtho(basePlane);
            heightGumball = new Gumball1D(basePlane, Gumball1D.Gumball1DMode.Move);
            heightGumball.ColorMode = Gumball1D.GumballColorMode.Masterslave;
            heightGumball.Distance = (topPosition - basePosition).Length;
            // This radius handle's plane has the base X axis as its normal; its Distance is the
            // bottom radius.
            bottomRadiusGumball = new Gumball1D(new Plane(basePlane.Origin, basePlane.XAxis), Gumball1D.Gumball1DMode.EditableDistance);
            bottomRadiusGumball.Distance = support.GetRadius();
            topRadiusGumball = new Gumball1D(new Plane(topPlane.Origin, topPlane.XAxis), Gumball1D.Gumball1DMode.EditableDistance);
            topRadiusGumball.Distance = support.GetRadiusTop();
            // The cast requires the support to be a TreeSupportObject.
            TreeSupportObject treeSupport = (TreeSupportObject)support;
            List<Branch> branches = treeSupport.GetBranches();
            branchRadiusGumballs = new List<Gumball1D>();
            branchGumballs = new List<Gumball1D>();
            for (int index = 0; index < branches.Count; index++)
            {
                Point3d branchPosition = branches[index].GetPosition();
                // The branch plane sits at the top with its normal facing the branch end, so
                // Distance is the branch length; for example, top (0,0,10) and end (3,0,14) give
                // 5.
                Vector3d direction = branchPosition - topPosition;
                Plane branchPlane = new Plane(topPosition, direction);
                Gumball1D branchGumball = new Gumball1D(branchPlane, Gumball1D.Gumball1DMode.Move) { ColorMode = Gumball1D.GumballColorMode.Masterslave };
                branchGumballs.Add(branchGumball);
                branchGumballs[index].Distance = direction.Length;
                // The plane's Z axis is the unit direction, so moving by it times the length puts
                // the origin exactly at the branch end, where the radius handle goes.
                bool branchMoved = branchPlane.Transform(Transform.Translation(branchPlane.ZAxis * direction.Length));
                branchRadiusGumballs.Add(new Gumball1D(new Plane(branchPlane.Origin, branchPlane.XAxis), Gumball1D.Gumball1DMode.EditableDistance));
                branchRadiusGumballs[index].Distance = branches[index].GetRadius();
                // Both handles of the branch share the start and change handlers; only their drag
                // handlers differ.
                branchGumballs[index].OnStartModification += new EventHandler(HandleStartModification); branchRadiusGumballs[index].OnStartModification += new EventHandler(HandleStartModification); branchGumballs[index].OnChange += new EventHandler(HandleChanged); branchRadiusGumballs[index].OnChange += new EventHandler(HandleChanged); branchGumballs[index].OnDragging += new EventHandler(HandleBranchDragging); branchRadiusGumballs[index].OnDragging += new EventHandler(HandleBranchRadiusDragging);
            }

            // The plane handle reports completion through OnChanged, while its OnChange drives
            // HandlePlaneChange.
            planeGumball.StartModification += new EventHandler(HandleStartModification);
            bottomRadiusGumball.OnStartModification += new EventHandler(HandleStartModification);
            topRadiusGumball.OnStartModification += new EventHandler(HandleStartModification);
            heightGumball.OnStartModification += new EventHandler(HandleStartModification);
            bottomRadiusGumball.OnDragging += new EventHandler(HandleBottomRadiusDragging);
            topRadiusGumball.OnDragging += new EventHandler(HandleTopRadiusDragging);
            planeGumball.OnChange += new EventHandler(HandlePlaneChange);
            heightGumball.OnDragging += new EventHandler(HandleHeightDragging);
            planeGumball.OnChanged += new EventHandler(HandleChanged);
            bottomRadiusGumball.OnChange += new EventHandler(HandleChanged);
            topRadiusGumball.OnChange += new EventHandler(HandleChanged);
            heightGumball.OnChange += new EventHandler(HandleChanged);
        }

        /// <summary>
        /// Applies a branch length drag to SupportCopy. With Shift held, the same change in length
        /// is first added to every other branch.
        /// </summary>
        private void HandleBranchDragging(object sender, EventArgs args) {
            // The sender's identity gives the branch index.
            int index = branchGumballs.FindIndex(gumball => gumball == sender);
            // Value is taken as the dragged branch's new end point, and Key as its start.
            KeyValuePair<Point3d, Point3d> values = branchGumballs[index].GetValues();
            TreeSupportObject treeSupport = (TreeSupportObject)SupportCopy; Gumball1D dragged = sender as Gumball1D;
            if (dragged != null) {
                if (dragged.Shift) {
                    List<Branch> branches = treeSupport.GetBranches();
                    if (branches != null && branches.Any()) {
                        Point3d draggedPosition = branches[index].GetPosition();
                        // Delta is read before UpdateBranch runs below, so the copy still holds
                        // the old length; for example, old 10 dragged to 12 gives a delta of 2.
                        double delta = dragged.Distance - (draggedPosition - treeSupport.GetPositionTop()).Length;
                        Point3d top = treeSupport.GetPositionTop();
                        for (int other = 0; other < treeSupport.GetBranches().Count;
                             other++) {
                            if (index == other) {
                            } else {
                                Branch branch = treeSupport.GetBranches()[other];
                                double length = (branch.GetPosition() - top).Length;
                                double height = length + delta;
                                // Lengths are clamped to the branch radius. A branch of length 1
                                // and radius 0.5 with a delta of -1 would reach 0, so it is set to
                                // 0.5.
                                if (height < branch.GetRadius())
                                    height = branch.GetRadius();
                                branch.Setheight(height, top);
                                branchGumballs[other].Distance = height;
                                KeyValuePair<Point3d, Point3d> otherValues = branchGumballs[other].GetValues();
                                // The radius handle is rebuilt at the moved branch end, facing
                                // across the branch direction given by its length handle.
                                Plane radiusPlane = new Plane(branch.GetPosition(), new Plane(branch.GetPosition(), otherValues.Value - otherValues.Key).XAxis);
                                bool planeSet = branchRadiusGumballs[other].SetPlane(radiusPlane);
                            }
                        }
                    }
                }
            }
            // The dragged branch is written last, with its new end, its current radius and its
            // length.
            treeSupport.UpdateBranch(index, values.Value, branchRadiusGumballs[index].Distance, branchGumballs[index].Distance);
            SupportCopy.UpdateMesh(true, false);
            // The radius handle follows the new end point and is oriented by the direction from
            // the copy's top point to it.
            Plane endPlane = new Plane(values.Value, values.Value - SupportCopy.GetPositionTop());
            branchRadiusGumballs[index].SetPlane(new Plane(endPlane.Origin, endPlane.XAxis));
        }

        /// <summary>
        /// Applies a branch radius drag to SupportCopy. With Shift held, every other branch takes
        /// the same radius, and its handle takes the same distance.
        /// </summary>
        private void HandleBranchRadiusDragging(object sender, EventArgs args) {
            int index = branchRadiusGumballs.FindIndex(gumball => gumball == sender);
            // The end point comes from the matching length handle, so the branch keeps its
            // position and only its radius changes.
            KeyValuePair<Point3d, Point3d> values = branchGumballs[index].GetValues();
            TreeSupportObject treeSupport = (TreeSupportObject)SupportCopy;
            double radius = branchRadiusGumballs[index].Distance; treeSupport.UpdateBranch(index, values.Value, radius, branchGumballs[index].Distance);
            List<Branch> branches = treeSupport.GetBranches(); Gumball1D dragged = sender as Gumball1D;
            if (dragged != null && dragged.Shift) {
                // The radius handles and the branch list are indexed together, which relies on
                // their keeping the same order.
                for (int i = 0; i < branchRadiusGumballs.Count; i++) {
                    Gumball1D other = branchRadiusGumballs[i];
                    if (other == dragged) {
                    } else {
                        other.Distance = dragged.Distance;
                        branches[i].SetRadius(radius);
                    }
                }
            }
            SupportCopy.UpdateMesh(true, false);
        }

        /// <summary>
        /// Sets the copy's height, then places the top radius handle on the base plane shifted
        /// along its normal; origin (0,0,0), normal Z and distance 8 put it at (0,0,8). The branch
        /// handles are then re-aimed from that top point.
        /// </summary>
        private void HandleHeightDragging(object sender, EventArgs args) {
            ((TreeSupportObject)SupportCopy).Setheight(heightGumball.Distance);
            SupportCopy.UpdateMesh(true, false);
            Plane plane = planeGumball.CurrentPlane;
            plane.Transform(Transform.Translation(plane.Normal * heightGumball.Distance));
            topRadiusGumball.SetPlane(new Plane(plane.Origin, plane.XAxis));
            UpdateBranchGumballs();
        }

        /// <summary>
        /// Translates the master branch by the offset from the copy's base to the handle origin, so
        /// a move from (0,0,0) to (5,0,0) shifts it by (5,0,0). All other handles then follow the
        /// new plane.
        /// </summary>
        private void HandlePlaneChange(object sender, EventArgs args) {
            Plane plane = planeGumball.CurrentPlane;
            ((TreeSupportObject)SupportCopy).TransformMasterBranch(Transform.Translation(plane.Origin - SupportCopy.GetPosition()));
            SupportCopy.UpdateMesh(true, false);
            Plane topPlane = new Plane(plane);
            // The top radius handle sits one height along the moved plane's normal, so it keeps
            // the current height.
            topPlane.Transform(Transform.Translation(plane.Normal * heightGumball.Distance));
            heightGumball.SetPlane(plane);
            bottomRadiusGumball.SetPlane(new Plane(plane.Origin, plane.XAxis));
            topRadiusGumball.SetPlane(new Plane(topPlane.Origin, topPlane.XAxis));
            UpdateBranchGumballs();
        }

        /// <summary>
        /// After the base handling, listeners are notified of the change.
        /// </summary>
        protected override void HandleChanged(object sender, EventArgs args) {
            base.HandleChanged(sender, args);
            NotifyChanged();
        }

        /// <summary>
        /// Recomputes each branch handle from the top point implied by the plane and height
        /// handles, not the support's own top, so the handles match mid-drag. Radius distances are
        /// left unchanged.
        /// </summary>
        private void UpdateBranchGumballs() {
            TreeSupportObject treeSupport = (TreeSupportObject)SupportCopy; List<Branch> branches = treeSupport.GetBranches(); Plane plane = planeGumball.CurrentPlane; Point3d top = plane.Origin; top.Transform(Transform.Translation(heightGumball.Distance * plane.Normal));
            // When the counts differ, the update is skipped, since handles are matched to branches
            // by index.
            if( branches.Count == branchGumballs.Count) {
                for (int index = 0; index < branchGumballs.Count; index++) {
                    Point3d position = branches[index].GetPosition();
                    Vector3d direction = position - top;
                    Plane branchPlane = new Plane(top, direction);
                    branchGumballs[index].SetPlane(branchPlane);
                    branchGumballs[index].Distance = direction.Length;
                    branchPlane.Transform(Transform.Translation(branchPlane.ZAxis * direction.Length));
                    branchRadiusGumballs[index].SetPlane(new Plane(branchPlane.Origin, branchPlane.XAxis));
                }
            }
        }

        public override void SetEnabled(bool enabled) {
            base.SetEnabled(enabled); planeGumball.EnableGumball = enabled;
            heightGumball.Enabled = enabled;
            // One index covers both branch lists because they are filled in pairs.
            for (int index = 0; index < branchGumballs.Count; index++) {
                branchGumballs[index].Enabled = enabled;
                branchRadiusGumballs[index].Enabled = enabled;
            }
        }

        /// <summary>
        /// Resyncs every handle to the support from GetSupportObject, doing nothing when there is
        /// none. Handles that are null are created; existing ones are moved and given new
        /// distances.
        /// </summary>
        public override void UpdateGumballs() {
            SupportObject support = GetSupportObject();
            if( support == null) return;
            TreeSupportObject treeSupport = (TreeSupportObject)support; Point3d basePosition = treeSupport.GetPosition(); Point3d topPosition = treeSupport.GetPositionTop();
            Plane basePlane = Plane.WorldXY;
            basePlane.Origin = basePosition;
            Plane topPlane = basePlane;
            topPlane.Transform(Transform.Translation(topPosition - basePosition));
            if( planeGumball == null)
                planeGumball = new GumballOnPlaneOrtho(basePlane);
            else planeGumball.CurrentPlane = basePlane;
            if( heightGumball == null) heightGumball = new Gumball1D(basePlane, Gumball1D.Gumball1DMode.Move); else {
                heightGumball.SetPlane(basePlane);
            }
            heightGumball.Distance = (topPosition - basePosition).Length;
            if( bottomRadiusGumball == null)
                bottomRadiusGumball = new Gumball1D(new Plane(basePlane.Origin, basePlane.XAxis), Gumball1D.Gumball1DMode.EditableDistance); else {
                bottomRadiusGumball.SetPlane(new Plane(basePlane.Origin, basePlane.XAxis));
            }
            bottomRadiusGumball.Distance = treeSupport.GetRadius();
            if( topRadiusGumball == null)
                topRadiusGumball = new Gumball1D(new Plane(topPlane.Origin, topPlane.XAxis), Gumball1D.Gumball1DMode.EditableDistance); else {
                topRadiusGumball.SetPlane(new Plane(topPlane.Origin, topPlane.XAxis));
            }
            topRadiusGumball.Distance = treeSupport.GetRadiusTop();
            List<Branch> branches = treeSupport.GetBranches();
            // Each branch index is looked up in the existing lists, so they must already hold one
            // handle per branch.
            for (int index = 0; index < branches.Count; index++) {
                Point3d position = branches[index].GetPosition();
                Vector3d direction = position - topPosition;
                Plane branchPlane = new Plane(topPosition, direction);
                branchGumballs[index].SetPlane(branchPlane);
                branchGumballs[index].Distance = direction.Length;
                branchPlane.Transform(Transform.Translation(branchPlane.ZAxis * direction.Length));
                branchRadiusGumballs[index].SetPlane(new Plane(branchPlane.Origin, branchPlane.XAxis));
                branchRadiusGumballs[index].Distance = branches[index].GetRadius();
            }
        }

        public override void Dispose() 
        {
            // The base disposal runs first, then the handles held in this class.
            base.Dispose();

            planeGumball.Dispose();
            heightGumball.Dispose();
            if (branchRadiusGumballs != null)
            {
                foreach(Gumball1D gumball in branchRadiusGumballs) gumball.Dispose();
            }
            if (branchGumballs != null) 
            {
                foreach(Gumball1D gumball in branchGumballs) gumball.Dispose();
            }
        }
    }
}
