using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry.BooleanObjects
{
    /// <summary>
    /// The boolean operations of the dynamic boolean tool, at the document's tolerance. With repair, inputs that are
    /// not closed solids are first closed (their planar holes capped) and inward-facing ones flipped. Each returns
    /// null when the operation gives nothing.
    /// </summary>
    public static class Operations
    {
        public static List<Brep> Union(List<Brep> breps, bool repair) =>
            Result(Brep.CreateBooleanUnion(Prepare(breps, repair), Tolerance));

        public static List<Brep> Difference(Brep brep, List<Brep> cutters, bool repair)
        {
            var current = Prepare(new List<Brep> { brep }, repair).FirstOrDefault();
            foreach (var cutter in Prepare(cutters, repair))
            {
                if (current == null) break;
                current = Brep.CreateBooleanDifference(current, cutter, Tolerance)?.FirstOrDefault();
            }
            return current == null ? null : new List<Brep> { current };
        }

        public static List<Brep> Intersection(List<Brep> first, List<Brep> second, bool repair) =>
            Result(Brep.CreateBooleanIntersection(Prepare(first, repair), Prepare(second, repair), Tolerance));

        static double Tolerance => RhinoDoc.ActiveDoc?.ModelAbsoluteTolerance ?? 0.001;

        static List<Brep> Prepare(IEnumerable<Brep> breps, bool repair)
        {
            var list = new List<Brep>();
            foreach (var b in breps ?? Enumerable.Empty<Brep>())
            {
                if (b == null) continue;
                var copy = b.DuplicateBrep();
                if (repair)
                {
                    if (!copy.IsSolid) copy = copy.CapPlanarHoles(Tolerance) ?? copy;
                    if (copy.SolidOrientation == BrepSolidOrientation.Inward) copy.Flip();
                }
                list.Add(copy);
            }
            return list;
        }

        static List<Brep> Result(Brep[] breps) => breps == null || breps.Length == 0 ? null : breps.ToList();
    }
}
