/*
 * Places prongs between gems set in a line or a closed ring, and lets each prong position be
 * moved, mirrored or resized. SetGems, optionally after a greedy nearest-neighbour sort, builds
 * one mid plane halfway between each pair of consecutive gems, then adds end planes (open) or one
 * closing plane (closed). SetParameters must then create one Prong and one ProngParameters per mid
 * plane, because SetPlane, SetRadius and GetProngs index those lists in parallel with MidPlanes
 * and ProngPlanes. GetProngs copies each prong's Brep from world XY onto every plane stored for
 * its position.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino.Geometry;

using EvroTra.Objects;

namespace EvroTra.Geometry.Prongs
{
    public class ProngsInLineNodeBetween
    {
        public ProngsInLineNodeBetween()
        {
        }

        /// <summary>
        /// Read by SetProngsPlanes, SetPlane and SetParameters, so it must be set before SetGems
        /// and SetParameters are called.
        /// </summary>
        public bool Closed { get; set; }

        /// <summary>
        /// Planes at the center of gems
        /// </summary>
        public List<Plane> GemPlanes { get; private set; }

        /// <summary>
        /// Planes at the center of the prong
        /// </summary>
        public List<Plane> MidPlanes { get; private set; }

        /// <summary>
        /// Position of each prongs one after another fixed _planes[i+1]-_planes[i]/2 on X axis
        /// </summary>
        public List<List<Plane>> ProngPlanes { get; private set; }

        /// <summary>
        /// One entry per prong position, index-aligned with Prongs and MidPlanes; filled by
        /// SetParameters.
        /// </summary>
        public List<ProngParameters> Parameters { get; private set; }

        public List<Prong> Prongs { get; private set; }

        /// <summary>
        /// With setAll the position is ignored and every prong gets the radius; otherwise an
        /// out-of-range position does nothing.
        /// </summary>
        public void SetRadius(int prongPosition, double radius, bool setAll)
        {
            if (setAll)
            {
                for (int i = 0; i < Parameters.Count; i++)
                {
                    UpdateParameter(radius, Parameters[i], Prongs[i]);
                }
            }
            else if (prongPosition >= 0 && prongPosition < Parameters.Count)
            {
                UpdateParameter(radius, Parameters[prongPosition], Prongs[prongPosition]);
            }
        }

        /// <summary>
        /// Moves prong position i to newPt and rebuilds its list of 1, 2 or 4 planes; Parameters
        /// must already hold an entry for i.
        /// </summary>
        public void SetPlane(int i, Point3d newPt, bool setAll)
        {
            //Protection for user edited.
            if (MidPlanes == null || ProngPlanes == null || MidPlanes.Count != ProngPlanes.Count || i >= ProngPlanes.Count) return;

            // store the new point
            var newPoint = new Point3d(newPt);

            //Position _midPlanes[i] en 0,0
            var midPlane = new Plane(MidPlanes[i]);
            // Maps the mid plane onto world XY, so p becomes newPt in the mid plane's local
            // coordinates (X across the line, Y along it).
            var trans = Transform.PlaneToPlane(midPlane, Plane.WorldXY);
            var p = new Point3d(newPt);

            p.Transform(trans);

            //Position de la nouvelle origin sur le midPlanes[i]
            var newMidPlane = new Plane(newPoint, midPlane.XAxis, midPlane.YAxis);
            var pp = new List<Plane>() {newMidPlane};

            //if prong is not centered, add one to the other.
            if (Math.Abs(p.X) > Parameters[i].RadiusMid)
            {
                // Offset across the line by more than RadiusMid: adds a copy mirrored through the
                // mid plane's Y-Z plane, then flipped. Example: RadiusMid 0.5 and local p (0.8,
                // 0.2) give two planes.
                var p2 = new Plane(newMidPlane);
                p2.Transform(Transform.Mirror(
                    new Plane(midPlane.Origin, midPlane.ZAxis, midPlane.YAxis)));
                p2.Flip();
                pp.Add(p2);
            }

            // Offset along the line beyond RadiusMid mirrors every plane so far through the X-Z
            // plane, for up to four planes; open lines skip this at their two end positions. Local
            // p (0.8, 0.9) at an interior position gives four.
            if (Math.Abs(p.Y) > Parameters[i].RadiusMid && ((i > 0 && i < MidPlanes.Count - 1) || Closed))
            {
                var t3 = Transform.Mirror(new Plane(midPlane.Origin, midPlane.ZAxis, midPlane.XAxis));
                var c = new List<Plane>();

                foreach (var cc in pp)
                {
                    var p2 = new Plane(cc);
                    p2.Transform(t3);
                    p2.Flip();
                    c.Add(p2);
                }

                pp.AddRange(c);
            }

            ProngPlanes[i] = pp;

            // if setAll then update the other prongs
            if (setAll)
            {
                // Reapplies the same local offset p to every other position, including i again;
                // open lines leave their end positions unchanged.
                for (int j = Closed ? 0 : 1; j < (Closed ? MidPlanes.Count : MidPlanes.Count - 1); j++)
                {
                    var m = MidPlanes[j];
                    var p2 = new Point3d(p);
                    p2.Transform(Transform.PlaneToPlane(Plane.WorldXY, m));
                    SetPlane(j, p2, false);
                }
            }
        }

        public void SetGems(IEnumerable<IGem> gems, bool autoSort)
        {
            // Materialises the sequence once so it can be enumerated for both sorting and
            // GemPlanes.
            var gems2 = gems as IGem[] ?? gems.ToArray();
            var sortedGems = gems2.Length > 1 & autoSort ? AutoSortGems(gems2) : gems2;

            GemPlanes = gems2.Select(g => g.GetPlane()).ToList();

            SetProngsPlanes(sortedGems);
        }

        /// <summary>
        /// Greedy chain: starting from the first gem, each pass picks the remaining gem nearest
        /// either chain end. If the start end wins, the chain is reversed so the pick can be
        /// appended. Example: gems at x = 0, 10, -3 give [0, -3], then 10 is nearer 0 than -3, so
        /// the chain becomes [-3, 0, 10].
        /// </summary>
        public static IEnumerable<IGem> AutoSortGems(IEnumerable<IGem> gems)
        {
            var list = gems as List<IGem> ?? gems.ToList();
            // Returns null rather than an empty list for fewer than two gems; SetGems only calls
            // it with two or more.
            if (list.Count < 2) return null;

            var gemsLeft = new List<IGem>(list.ToArray());
            double dist = double.MaxValue;
            var result = new List<IGem>();
            int i = 0;
            var lastGem = list[0];
            var closestGem = list[0];
            result.Add(closestGem);
            gemsLeft.Remove(closestGem);

            while (i < list.Count)
            {
                bool reversed = false;
                foreach (var gem in gemsLeft)
                {
                    if (gem.GetId() == lastGem.GetId()) continue;
                    var p = gem.GetPlane().Origin;
                    var d = p.DistanceTo(lastGem.GetPlane().Origin);
                    if (d < dist)
                    {
                        dist = d;
                        closestGem = gem;
                    }
                }

                // Compares against the best distance found from the chain end, so the start end
                // wins only when strictly closer.
                foreach (var gem in gemsLeft)
                {
                    if (gem.GetId() == lastGem.GetId()) continue;
                    var p = gem.GetPlane().Origin;
                    var p2 = result[0].GetPlane().Origin;
                    var d = p.DistanceTo(p2);
                    if (d < dist)
                    {
                        reversed = true;
                        dist = d;
                        closestGem = gem;
                    }
                }

                //Avoid Problem when no point are avaible to be closest.
                lastGem = closestGem;
                // Reset so the next pass starts searching afresh; once gemsLeft is empty
                // closestGem repeats, is already in result and is not added again.
                dist = double.MaxValue;
                gemsLeft.Remove(closestGem);
                if (!result.Contains(closestGem))
                {
                    if (reversed)
                    {
                        result.Reverse();
                    }
                    result.Add(closestGem);
                }
                i++;
            }

            return result;
        }

        /// <summary>
        /// Returns a list of Breps per prong position, or an empty list before gems and parameters
        /// are set.
        /// </summary>
        public List<List<Brep>> GetProngs()
        {
            var result = new List<List<Brep>>();
            if (Prongs == null || ProngPlanes == null) return result;

            for (int i = 0; i < ProngPlanes.Count; i++)
            {
                var gemsInLine = ProngPlanes[i];
                var list = new List<Brep>();
                foreach (var gemInLine in gemsInLine)
                {
                    var movedProng = Prongs[i].Brep().DuplicateBrep();
                    // Prong geometry is built around world XY, so this moves each duplicate onto
                    // its target plane.
                    var success = movedProng.Transform(Transform.PlaneToPlane(Plane.WorldXY, gemInLine));
                    list.Add(movedProng);
                }

                result.Add(list);
            }

            return result;
        }

        /// <summary>
        /// Sets top, mid and bottom radii to one value, then recomputes the prong before its mesh.
        /// </summary>
        private static void UpdateParameter(double radius, ProngParameters parameters, Prong prong)
        {
            parameters.RadiusTop = radius;
            parameters.RadiusMid = radius;
            parameters.RadiusBottom = radius;
            prong.Parameters = parameters;
            prong.ComputeProng();
            prong.ComputeMesh();
        }

        /// <summary>
        /// Builds n-1 mid planes for n gems plus end planes: n+1 in total when open, n when closed,
        /// matching SetParameters.
        /// </summary>
        private void SetProngsPlanes(IEnumerable<IGem> gems)
        {
            if (gems == null) return;

            MidPlanes = new List<Plane>();

            ProngPlanes = new List<List<Plane>>();

            var l = gems as IGem[] ?? gems.ToArray();

            if (!l.Any()) return;

            // The plane X axis is set to yA and its Y axis to xA, so local Y runs from gem i to
            // gem i+1 and local X crosses the line.
            for (int i = 0; i < l.Length - 1; i++)
            {
                var p1 = l[i].GetPlane();
                var p2 = l[i + 1].GetPlane();

                var o = (p1.Origin + p2.Origin) / 2f;
                var xA = p2.Origin - p1.Origin;
                xA.Unitize();
                var zA = (p1.ZAxis + p2.ZAxis) / 2f;
                var yA = Vector3d.CrossProduct(xA, zA);

                MidPlanes.Add(new Plane(o, yA, xA));
                ProngPlanes.Add(new List<Plane>() {new Plane(o, yA, xA)});
            }

            // With a single gem no pair exists, so the gem's own plane is used as the mid plane.
            if (!MidPlanes.Any()) MidPlanes.Add(l[0].GetPlane());

            //Add the plane at the end of the line.
            if (Closed)
            {
                var p1 = l.First().GetPlane();
                var p2 = l.Last().GetPlane();

                var newP = new Plane(
                    (p1.Origin + p2.Origin) / 2f,
                    (p1.XAxis + p2.XAxis) / 2f,
                    (p1.YAxis + p2.YAxis) / 2f
                );

                // The averaged gem axes are turned a quarter turn so this closing plane's axes
                // follow the same across/along layout as the pair planes.
                newP.Rotate(Math.PI / 2, newP.ZAxis);
                MidPlanes.Insert(0, newP);
                ProngPlanes.Insert(0, new List<Plane>() {new Plane(newP)});
            }
            else
            {
                // Reflects the first mid plane through the first gem: mid at x=5 and gem at x=0
                // moves it by -10 to x=-5. The last end plane is made the same way.
                var p1 = new Plane(MidPlanes[0]);
                p1.Translate((l[0].GetPlane().Origin - p1.Origin) * 2f);
                MidPlanes.Insert(0, p1);
                ProngPlanes.Insert(0, new List<Plane>() {new Plane(p1)});

                var p2 = new Plane(MidPlanes.Last());
                p2.Translate((l.Last().GetPlane().Origin - p2.Origin) * 2f);
                MidPlanes.Add(p2);
                ProngPlanes.Add(new List<Plane>() {new Plane(p2)});
            }
        }

        public void SetParameters(ProngParameters parameters, int gemsNumber)
        {
            Prongs = new List<Prong>();

            Parameters = new List<ProngParameters>();

            // Count must match MidPlanes: gemsNumber when closed, gemsNumber+1 when open; each
            // position receives its own Duplicate of the parameters.
            for (int i = 0; i < (Closed ? gemsNumber : gemsNumber + 1); i++)
            {
                Parameters.Add(parameters.Duplicate());
                var p = new Prong(parameters);
                p.ComputeProng();
                p.ComputeMesh();
                Prongs.Add(p); //store the prong set up with the parameters
            }
        }
    }
}
