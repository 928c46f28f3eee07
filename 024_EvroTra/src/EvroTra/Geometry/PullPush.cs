/*
 * Pushes or pulls a region of a Brep along a curve. Compute extrudes Curve against the averaged
 * surface normal into a thin strip, splits Brep with it, and keeps the pieces other than the
 * largest as the region. It then offsets that region into a solid by Distance and unions or
 * subtracts it. Brep, Curve and Distance must be set before Compute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace EvroTra.Geometry
{
    /// <summary>
    ///     Calculator para distorcer el modelo completo siguiendo una curva_ e invocando el metodo PULL.
    /// </summary>
    public class PullPush
    {
        private const int samplePoints = 10;
        /// <summary>
        /// Read once from the active document when the type is first used.
        /// </summary>
        private static readonly double tol = Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;

        public PullPush() { }

        public Brep Brep { get; set; }

        public Curve Curve { get; set; }

        public Brep Result { get; private set; }

        public double Distance { get; set; }

        public void Compute()
        {
            // Defaulting to the input means every early return leaves Result unchanged.
            Result = Brep;
            var baseSrf = CalcualteSurface();

            var temp = Brep.Split(baseSrf, tol);
            if (temp == null || temp.Length < 2) return;
            var crown = GetLargestBrepFromArray(temp.ToList());

            var offsets = Brep.CreateOffsetBrep(crown, Distance, true, true, tol, out _, out _);
            // Only a single closed solid offset is accepted; it is flipped outward so the boolean
            // operations treat it as filled volume.
            if (offsets.Length != 1 || !offsets[0].IsSolid) return;
            if (offsets[0].SolidOrientation == BrepSolidOrientation.Inward)
            {
                offsets[0].Flip();
            }

            // Negative Distance cuts the offset solid away; zero or positive adds it.
            var result = Distance < 0
                ? Brep.CreateBooleanDifference(Brep, offsets[0], tol)
                : Brep.CreateBooleanUnion(new[] { Brep, offsets[0] }, tol);

            if (result == null || result.Length != 1) return;
            Result = result[0];
        }


        private static Brep GetLargestBrepFromArray(IList<Brep> breps)
        {
            Brep temp = null;
            double maxArea = 0;

            foreach (var b in breps)
            {
                var area = b.GetArea();
                if (area < maxArea) continue;
                temp = b;
                maxArea = area;
            }

            // The largest-area piece is dropped; a single remaining piece is returned as is,
            // otherwise the rest are joined, falling back to the first unjoined piece.
            breps.Remove(temp);
            if (breps.Count == 1)
            {
                return breps[0];
            }

            var joined = Brep.JoinBreps(breps, tol);
            if (joined.Length > 0)
            {
                return joined[0];
            }
            return breps[0];
        }



        private Brep CalcualteSurface()
        {
            var divisions = Curve.DivideByCount(samplePoints, true);

            var d = new Vector3d();
            foreach (var divParam in divisions)
            {
                var point = Curve.PointAt(divParam);

                Vector3d normal;
                Point3d testPoint;
                ComponentIndex compId;
                double s, t;

                Brep.ClosestPoint(point, out testPoint, out compId, out s, out t, 0, out normal);
                d += normal;
            }

            d.Unitize();
            // The strip is only twice the tolerance deep, so it just crosses the surface around
            // the curve.
            d *= tol * 2;

            return Surface.CreateExtrusion(Curve, -d).ToBrep();
        }
    }
}
