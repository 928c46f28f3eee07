using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Objects.Support
{
    /// <summary>
    /// A trunk from the platform up to its top, with an arm from the top across to below each held point and a
    /// vertical branch from there up to the point.
    /// </summary>
    public class VerticalSupportObject : TreeSupportObject
    {
        public VerticalSupportObject(Point3d basePoint, double height, double radiusBase, double radiusTop, bool roundedEnds, double endsRadius, List<Point3d> ends)
            : base(basePoint, height, radiusBase, radiusTop, roundedEnds, endsRadius, ends)
        {
        }

        public override Mesh ComputeMesh(bool redraw = false, bool detailed = false)
        {
            // The arms stay at the trunk top's height.
            foreach (var branch in branches) branch.SetArmHeight(positionTop.Z);
            var mesh = base.ComputeMesh(redraw, detailed);
            foreach (var branch in branches)
                mesh.Append(Column(positionTop, radiusTop, radiusTop, branch.GetVerticalBottomPosition(), radiusTop, radiusTop, detailed ? 32 : 16));
            return mesh;
        }

        protected override Point3d BranchStart(Branch branch) => branch.GetVerticalBottomPosition();
    }
}
