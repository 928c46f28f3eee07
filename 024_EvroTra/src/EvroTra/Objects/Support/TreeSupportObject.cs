using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Objects.Support
{
    /// <summary>A trunk from the platform up to its top, with branches from the top to the points they hold.</summary>
    public class TreeSupportObject : DirectSupportObject
    {
        protected List<Branch> branches = new List<Branch>();

        /// <summary>A trunk at the point, height tall, with one branch (endsRadius thick) to each end point.</summary>
        public TreeSupportObject(Point3d basePoint, double height, double radiusBase, double radiusTop, bool roundedEnds, double endsRadius, List<Point3d> ends)
            : base(basePoint, height, radiusBase, radiusTop, roundedEnds)
        {
            branches = ends.Select(end => new Branch(end, endsRadius, positionTop.Z)).ToList();
            SetMesh(ComputeMesh());
        }

        public List<Branch> GetBranches() => branches;

        /// <summary>
        /// While the support is picked its last branch follows the pointer: a picked point fixes that branch there
        /// and a new last branch starts from the same point.
        /// </summary>
        public void AddBranch(Point3d point)
        {
            UpdateLastBranch(point);
            branches.Add(new Branch(point, branches.Last().GetRadius(), positionTop.Z));
        }

        /// <summary>Moves the last (pointer) branch's end to the point.</summary>
        public void UpdateLastBranch(Point3d point) => branches.Last().SetPosition(point);

        /// <summary>Takes back the last fixed branch (the one before the pointer branch).</summary>
        public void RemoveLastBranch()
        {
            if (branches.Count > 1) branches.RemoveAt(branches.Count - 2);
        }

        /// <summary>Drops the pointer branch once picking has ended.</summary>
        public void CleanAuxData()
        {
            if (branches.Count > 0) branches.RemoveAt(branches.Count - 1);
        }

        public void SetRounded(bool rounded) => roundedEnds = rounded;

        /// <summary>Sets a branch's end, radius and length (from the trunk top, along the end's direction).</summary>
        public void UpdateBranch(int index, Point3d end, double radius, double length)
        {
            var branch = branches[index];
            branch.SetPosition(end);
            branch.SetRadius(radius);
            branch.Setheight(length, positionTop);
        }

        /// <summary>Moves the trunk (base and top); the branch ends stay where they hold the model.</summary>
        public void TransformMasterBranch(Rhino.Geometry.Transform xform)
        {
            position.Transform(xform);
            positionTop.Transform(xform);
            foreach (var branch in branches) branch.SetArmHeight(positionTop.Z);
        }

        public override void Transform(Rhino.Geometry.Transform xform)
        {
            foreach (var branch in branches)
            {
                var end = branch.GetPosition();
                end.Transform(xform);
                branch.SetPosition(end);
            }
            base.Transform(xform);
        }

        protected override void CopyLists()
        {
            branches = branches.Select(b => b.Duplicate()).ToList();
        }

        public override Mesh ComputeMesh(bool redraw = false, bool detailed = false)
        {
            var mesh = base.ComputeMesh(redraw, detailed);
            foreach (var branch in branches)
                mesh.Append(Column(BranchStart(branch), radiusTop, radiusTop, branch.GetPosition(), branch.GetRadius(), branch.GetRadius(), detailed ? 32 : 16));
            return mesh;
        }

        /// <summary>Where a branch leaves the trunk: the trunk top.</summary>
        protected virtual Point3d BranchStart(Branch branch) => positionTop;
    }
}
