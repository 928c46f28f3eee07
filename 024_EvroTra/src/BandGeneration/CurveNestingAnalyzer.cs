/*
 * Works out which planar closed curves enclose which. The constructor copies the curves and
 * compares each pair once with Curve.PlanarClosedCurveRelationship at the active document's
 * absolute tolerance. It stores each enclosure as a bit in a child-by-parent matrix plus per-curve
 * descendant lists, and flags any pair that crosses. SplitByNesting reads that matrix later, so
 * its answer reflects the curves as they were at construction. CountNestingDepths works apart from
 * all this, on the curves passed to it and on the world XY plane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

using Rhino;
using Rhino.Geometry;
using Rhino.Commands;

namespace BandGeneration
{
    class CurveNestingAnalyzer
    {
        List<Curve> curves;
        Plane plane;

        int groupCount = 0;
        bool hasIntersections;

        /// <summary>
        /// The row index is the enclosed curve and the bit index the enclosing one, both positions
        /// in curves; an all-false row means no curve contains it.
        /// </summary>
        BitArray[] parentGraph; // [child][parent]
        int[] parentCounts;

        List<List<int>> descendants; // children and their descendants per curve

        internal CurveNestingAnalyzer(IEnumerable<Curve> curves)
          : this(curves, Plane.WorldXY)
        {

        }

        /// <summary>
        /// RhinoDoc.ActiveDoc must exist, because BuildGraph reads its tolerance during
        /// construction.
        /// </summary>
        internal CurveNestingAnalyzer(IEnumerable<Curve> curves, Plane plane)
        {
            this.curves = curves.ToList();
            this.plane = plane;
            this.BuildGraph();
        }

        internal int GroupCount
        {
            get
            {
                return this.groupCount;
            }
        }

        internal bool HasIntersections
        {
            get
            {
                return this.hasIntersections;
            }
        }

        void BuildGraph()
        {
            this.groupCount = 0;

            this.parentGraph = new BitArray[this.curves.Count];
            this.descendants = new List<List<int>>();
            for (int a = 0; a < this.curves.Count; a++)
            {
                this.descendants.Add(new List<int>());

                this.parentGraph[a] = new BitArray(this.curves.Count);
            }
            this.parentCounts = new int[this.curves.Count];

            for (int c = 0; c < this.curves.Count; c++)
            {
                // Only pairs with d > c are tested, so n curves cost n(n-1)/2 calls; 4 curves give
                // 6.
                for (int d = c + 1; d < this.curves.Count; d++)
                {
                    Curve e = this.curves[c];
                    Curve h = this.curves[d];

                    var i = Curve.PlanarClosedCurveRelationship(e, h, this.plane, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                    if (i == RegionContainment.MutualIntersection)
                        this.hasIntersections = true;
                    else if (i == RegionContainment.AInsideB)
                        this.AddParentChild(d, c); // curve h is parent of curve e
                    else if (i == RegionContainment.BInsideA)
                        this.AddParentChild(c, d); // curve e is parent of curve h
                }
            }
        }

        // Curves without a parent come first, enclosed curves second
        internal Tuple<List<Curve>, List<Curve>> SplitByNesting()
        {
            var enclosed = new List<Curve>();
            var outer = new List<Curve>();

            // Input order is kept within each list. For a square holding a circle, the square's
            // row has no set bit and goes to outer, while the circle's row has the square's bit
            // and goes to enclosed.
            for (int i = 0; i < this.curves.Count; i++)
            {
                int count = 0;
                for (int j = 0; j < this.curves.Count; j++)
                    if (this.parentGraph[i][j])
                        count++;
                if (count == 0)
                    outer.Add(this.curves[i]);
                else
                    enclosed.Add(this.curves[i]);
            }

            return new Tuple<List<Curve>, List<Curve>>(outer, enclosed);
        }

        /// <summary>
        /// The parent also takes the descendants the child has at this moment, so links added under
        /// the child later are not copied up.
        /// </summary>
        void AddParentChild(int parent, int child)
        {
            this.parentGraph[child][parent] = true;
            this.descendants[parent].Add(child);
            if (this.descendants[child].Count > 0)
                this.descendants[parent].AddRange(this.descendants[child]);
        }

        // Counts for each closed curve how many other curves enclose it; outermost curves get 0
        public Dictionary<Curve, int> CountNestingDepths(IEnumerable<Curve> curves, ref int maxDepth)
        {
            // Starting at -1 and adding 1 at the end turns the highest enclosure count into a
            // level count. A square around a circle gives depths 0 and 1 and maxDepth 2, while
            // curves with no containment leave maxDepth at 0.
            maxDepth = -1;

            var curveArray = curves as Curve[] ?? curves.ToArray();
            // Each curve is a dictionary key, so passing the same instance twice makes
            // ToDictionary throw.
            var depths = curveArray.ToDictionary(curve => curve, curve => 0);
            for (int outerIndex = 0; outerIndex < curveArray.Length; outerIndex++)
            {
                for (int innerIndex = 0; innerIndex < curveArray.Length; innerIndex++)
                {
                    if (outerIndex == innerIndex)
                        continue;

                    var outerCurve = curveArray[outerIndex];
                    var innerCurve = curveArray[innerIndex];

                    var relation = Curve.PlanarClosedCurveRelationship(outerCurve, innerCurve,
                      Plane.WorldXY, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                    // Every ordered pair is tested, and BInsideA means the inner curve lies within
                    // the outer one, so each enclosing curve adds one to its inner curve's depth.
                    if (relation != RegionContainment.BInsideA) continue;
                    depths[innerCurve]++;

                    if (depths[innerCurve] > maxDepth)
                        maxDepth = depths[innerCurve];
                }
            }

            maxDepth = maxDepth + 1;
            return depths;
        }
    }
}
