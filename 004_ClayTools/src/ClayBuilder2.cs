/*
 * Builds a Clay mesh from two curves taken from a SweepSettings object. The constructor copies the
 * settings into fields and runs ConstructClay at once, so GetClay returns a finished result.
 * ConstructClay sizes a flat coordinate grid and has EvaluateSurface fill it with rows of points
 * spanning from the rail curve to the profile curve. It hands the grid to ClayCreator and may then
 * pass the result through ProliferateGeometry, which tags a chain of edges from the first and last
 * faces and adds faces through Add.AddFaces. EvaluateSurface pairs points on the two curves,
 * either through CreateFlattenedline or by splitting the curves into fragments, and
 * CreateClayLayout fills the rows between them with straight or arced interpolation. When HasCaps
 * and IsFlipped are both set, the grid holds a doubled strip that runs from the first curve to the
 * second and back, and three static flags carry curve orientation between instances.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

using ClayKernel.Ctor;
using ClayKernel;
using ClayKernel.Operations;

namespace ClayTools
{
    /// <summary>
    /// Each instance does all its work in the constructor; later calls only read the stored Clay
    /// and the shared orientation flags.
    /// </summary>
    public class ClayBuilder2
    {
        // Variables

        private Clay clay;
        /// <summary>
        /// Number of divisions along the curves, which is the number of grid columns minus one. It
        /// comes from DivisionsV and is replaced in ConstructClay by the sum of Indices when
        /// Indices is not empty.
        /// </summary>
        private int uDivs;
        /// <summary>
        /// Number of steps between the two curves. A grid column holds vDivs + 1 points, or 2 *
        /// vDivs + 1 in the doubled layout.
        /// </summary>
        private int vDivs;
        /// <summary>
        /// startIndex and endIndex go to ClayCreator in the doubled layout and to
        /// ProliferateGeometry, where -1 in either one drops the matching group of new faces.
        /// </summary>
        private int startIndex;
        private int endIndex;

        /// <summary>
        /// addCreaseEdgesU (from IsSolid) and addCreaseEdgesV (from IsClosed) pick the crease type
        /// for ClayCreator and the crease flags that ProliferateGeometry writes on the wall and
        /// floor chains.
        /// </summary>
        private bool addCreaseEdgesU;
        private bool addCreaseEdgesV;

        private int creaseParam;

        /// <summary>
        /// Factor for the arc bulge in CreateClayLayout; zero switches the intermediate rows to
        /// straight-line interpolation.
        /// </summary>
        private double clayScale;

        private List<Polyline> clayLines;

        /// <summary>
        /// Curves are consumed in consecutive pairs; the constructor supplies two, so
        /// EvaluateSurface runs once per instance.
        /// </summary>
        private List<Curve> edges;

        /// <summary>
        /// These three are static, so every ClayBuilder2 shares them. The constructor overwrites
        /// the two reversal flags from the settings, while justFlattened keeps whatever the
        /// previous EvaluateSurface call left.
        /// </summary>
        private static bool isCurveReversed;
        private static bool isCurveFlattenedReversed;
        private static bool justFlattened;

        private SweepSettings clayParam;

        /// <summary>
        /// Together with cornerCurveWasProliferated this selects the doubled layout; on its own it
        /// enables arced rows and ProliferateGeometry.
        /// </summary>
        private bool proliferate;

        /// <summary>
        /// Direction along which CreateClayLayout moves arc midpoints; it is unitized before use,
        /// so only its direction matters.
        /// </summary>
        private Vector3d curveMidDir;

        /// <summary>
        /// Taken from HasCaps. When it is true together with proliferate, every grid array is sized
        /// for 2 * vDivs + 1 rows, and ProliferateGeometry does nothing while it is true.
        /// </summary>
        private bool cornerCurveWasProliferated;

        // Constructor --

        public ClayBuilder2(SweepSettings param)
        {
            clayParam = param;
            // The settings' divisions are crossed over: DivisionsV feeds uDivs and DivisionsU
            // feeds vDivs.
            uDivs = param.DivisionsV;
            cornerCurveWasProliferated = param.HasCaps;

            clayScale = param.Scale;

            proliferate = param.IsFlipped;

            endIndex = param.EndIndex;
            startIndex = param.StartIndex;

            addCreaseEdgesU = param.IsSolid;
            addCreaseEdgesV = param.IsClosed;

            // Order matters: the rail curve becomes the first curve and the profile curve the
            // second, as EvaluateSurface receives them.
            edges = new List<Curve>(2) { param.RailCurve, param.ProfileCurve };

            curveMidDir = param.SectionPlane.Normal;

            vDivs = param.DivisionsU;
            creaseParam = 0;

            // These writes reset the shared static flags for every new instance, replacing any
            // state an earlier builder left.
            isCurveReversed = param.IsTwisted;
            isCurveFlattenedReversed = param.IsPlanar;

            // Must run last, because ConstructClay and its helpers read every field set above.
            ConstructClay();

        }

        static ClayBuilder2()
        {
        }

        internal Clay GetClay()
        {
            // Returns the mesh built during construction, possibly already replaced by the result
            // of Add.AddFaces.
            return clay;
        }

        public bool IsFirstCurveReversed()
        {
            // Reads the static flag, so it reports the value last written by any instance's
            // constructor or EvaluateSurface, not necessarily this one's.
            return isCurveReversed;
        }

        public bool IsSecondCurveReversed()
        {
            return isCurveFlattenedReversed;
        }

        /// <summary>
        /// Pairs n + 1 points on curve with n + 1 points on curveFlattened so that each pair faces
        /// across the gap, using cross lines perpendicular to a midway tween curve instead of
        /// dividing both curves independently. The end pairs are always the curves' own end points.
        /// </summary>
        private static void CreateFlattenedline(int n, Curve curve, Curve curveFlattened, out Point3d[] pts, out Point3d[] ptsFlattened)
        {
            //Create a tween curve between both curves
            Curve curveFlattenedExtended = Curve.CreateTweenCurvesWithMatching(curve, curveFlattened, 1)[0];

            //Extra workaround for degenerated curve (for recursive proliferation)
            if (curveFlattenedExtended.PointAtStart == curveFlattenedExtended.PointAtEnd)
            {
                // Reached when the tween curve starts and ends at the same point. It is replaced
                // by a line from that point to a copy moved 0.001 along curve's start-to-end
                // direction, so it has length and perpendicular frames can be computed.
                Point3d end = curveFlattenedExtended.PointAtEnd;
                Point3d start = curveFlattenedExtended.PointAtStart;

                //Sets extended curve direction to forward corner curve's dir
                Vector3d newVec = curve.PointAtEnd - curve.PointAtStart;
                newVec.Unitize();
                start.Transform(Transform.Translation(newVec * 0.001));

                //set this extended degenerated curve to the end point,
                //and sets its end to the slightly moved starting point above
                curveFlattenedExtended = new LineCurve(end, start);

            }

            //Used to divide the tween curve
            Point3d[] crop = new Point3d[n + 1];

            //Database for every reallocated point on the first curve
            pts = new Point3d[n + 1];

            //Array that will eventually contain every vertex location on the second curve
            ptsFlattened = new Point3d[n + 1];

            //Divide all three curves to then find the shortest distance between all of them

            double[] parace = curveFlattenedExtended.DivideByCount(n, true, out crop);

            // One frame per division parameter. Each XAxis serves below as the crossing direction,
            // and the loop bound relies on there being n + 1 frames.
            Plane[] plane = curveFlattenedExtended.GetPerpendicularFrames(parace);

            Point3d[] divWall = new Point3d[n + 1];
            Point3d[] divFloor = new Point3d[n + 1];

            // divWall supplies the points whose distance to curveFlattened sets the length of each
            // cross line.
            curve.DivideByCount(n, true, out divWall);
            curveFlattened.DivideByCount(n, true, out divFloor);

            //Tragetories of points that lay on the target objects' surface
            for (int i = 1; i < plane.Length - 1; i++)
            {
                // Only interior indices 1 to n - 1 are handled here; indices 0 and n are set from
                // the curve ends after the loop.
                double outPQ;

                curveFlattened.ClosestPoint(divWall[i], out outPQ);

                // extendedSize is the gap between the i-th division point of curve and its closest
                // point on curveFlattened. For example, a gap of 4 gives a cross line of length 4.
                double extendedSize = curveFlattened.PointAt(outPQ).DistanceTo(divWall[i]);

                // Shifting back by half the length centres the cross line on the tween point, so
                // in the example above it reaches 2 units to each side.
                crop[i].Transform(Transform.Translation(-(plane[i].XAxis * extendedSize / 2)));

                Point3d a, b;
                Line intersectDir = new Line(crop[i], plane[i].XAxis, extendedSize);


                // The point on each curve nearest the cross line becomes the pair for index i; a
                // and b are reused, and only the point lying on the curve is kept each time.
                curve.ClosestPoints(intersectDir.ToNurbsCurve(), out a, out b);
                pts[i] = a;
                curveFlattened.ClosestPoints(intersectDir.ToNurbsCurve(), out a, out b);
                ptsFlattened[i] = a;
            }

            // Fixing the ends makes the grid corners coincide exactly with the curve ends,
            // whatever the cross-line search found.
            pts[0] = curve.PointAtStart;
            pts[pts.Length - 1] = curve.PointAtEnd;

            ptsFlattened[0] = curveFlattened.PointAtStart;
            ptsFlattened[ptsFlattened.Length - 1] = curveFlattened.PointAtEnd;

            
        }



        /// <summary>
        /// Sizes the coordinate grid, fills it, builds the Clay and optionally proliferates it. The
        /// single layout has uDivs + 1 columns by vDivs + 1 rows, so uDivs 4 and vDivs 3 give 20
        /// points.
        /// </summary>
        private void ConstructClay()
        {
            if (clayParam.Indices.Count > 0)
            {

                // With fragment counts in Indices, the column count is their sum, so Indices 2 and
                // 3 give uDivs 5. This must happen before the grid is sized and before
                // EvaluateSurface uses uDivs as its row stride.
                int UValueSum = 0;
                for (int i = 0; i < clayParam.Indices.Count; i++)
                {
                    UValueSum += clayParam.Indices[i];
                }
                uDivs = UValueSum;
            }


            //Calculate the full size of the structure
            int size = (uDivs + 1) * (vDivs + 1);

            if (cornerCurveWasProliferated && proliferate)
            {
                // The doubled layout has 2 * (vDivs + 1) - 1 rows, because the row at the second
                // curve is shared by the outward and return halves; uDivs 4 and vDivs 3 give 5 * 7
                // = 35 points.
                size = (uDivs + 1) * ((vDivs + 1)*2 - 1);
            }

            Point3f[] coords = new Point3f[size];

            // ref is needed because EvaluateSurface replaces the array with a transposed copy
            // instead of filling it in place.
            for (int i = 0; i < edges.Count - 1; i++)
            {
                EvaluateSurface(edges[i], edges[i + 1], ref coords);
            }

            int tempvDivs = vDivs + 1;

            // Default mapping: a U crease alone gives TOP, a V crease alone gives BOT, and both
            // give BOTH.
            ClayCreator.CreaseType creaseType = ClayCreator.CreaseType.NONE;

            if (addCreaseEdgesU && addCreaseEdgesV)
            {
                creaseType = ClayCreator.CreaseType.BOTH;
            }
            else if (addCreaseEdgesU)
            {
                creaseType = ClayCreator.CreaseType.TOP;
            }
            else if (addCreaseEdgesV)
            {
                creaseType = ClayCreator.CreaseType.BOT;
            }

            ClayCreator creator;

            if (cornerCurveWasProliferated && proliferate)
            {
                // In the doubled layout the single-flag cases are swapped (U gives BOT, V gives
                // TOP), while BOTH stays the same.
                if (addCreaseEdgesU && addCreaseEdgesV)
                {
                    creaseType = ClayCreator.CreaseType.BOTH;
                }
                else if (addCreaseEdgesU)
                {
                    creaseType = ClayCreator.CreaseType.BOT;
                }
                else if (addCreaseEdgesV)
                {
                    creaseType = ClayCreator.CreaseType.TOP;
                }

                //Creation of the wall plane
                creator = new ClayCreator(coords, tempvDivs + tempvDivs - 1, uDivs + 1, creaseType, endIndex, startIndex);

            }
            else
            {
                // The single layout passes -1 for both indices to ClayCreator, but
                // ProliferateGeometry below still receives the real endIndex and startIndex.
                creator = new ClayCreator(coords, tempvDivs, uDivs + 1, creaseType, -1, -1);
            }
   
            this.clay = creator.Clay;

            // The guard keeps vDivs at 3 or more, which ProliferateGeometry relies on when it
            // appends vDivs - 3 floor indices.
            if (vDivs > 2)
            {

                ProliferateGeometry(endIndex, startIndex);

            }

        }

        /// <summary>
        /// Adds faces along the two sides of a single, non-doubled strip. It walks from the first
        /// face and from the last face across neighbouring faces, tagging one edge per face with a
        /// fresh tag and setting its crease flag, then passes the collected vertex index lists to
        /// Add.AddFaces. Nothing changes unless proliferate is set, the doubled layout is off, and
        /// at least one index is not -1.
        /// </summary>
        private void ProliferateGeometry(int creaseIndex, int colOneIndex)
        {

            if (proliferate)
            {
                if (!cornerCurveWasProliferated)
                {
                    if (creaseIndex != -1 || colOneIndex != -1)
                    {


                        // Index of the last edge; this edge and edge 0 seed the floor and wall
                        // chains.
                        int FacePosInt = this.clay.Edges.Length - 1;

                        List<int> wallPartIndices = new List<int>(0);
                        List<int> floorPartIndices = new List<int>(0);

                        wallPartIndices.Add(this.clay.Edges[0].I);
                        wallPartIndices.Add(this.clay.Edges[0].J);

                        // Wall-side edges take their crease flag from addCreaseEdgesU and
                        // floor-side edges from addCreaseEdgesV, here and in both loops below.
                        if (addCreaseEdgesU)
                        {
                            this.clay.CreaseEdges[0] = true;
                        }
                        else
                        {
                            this.clay.CreaseEdges[0] = false;
                        }

                        if (addCreaseEdgesV)
                        {
                            this.clay.CreaseEdges[FacePosInt] = true;
                        }
                        else
                        {
                            this.clay.CreaseEdges[FacePosInt] = false;
                        }

                        floorPartIndices.Add(this.clay.Edges[FacePosInt].I);
                        floorPartIndices.Add(this.clay.Edges[FacePosInt].J);

                        // One fresh tag marks everything visited; a vertex carrying it is a point
                        // from which the next chain edge can be found.
                        uint tag = this.clay.GetTag();

                        this.clay.Edges[0].Tag = tag;
                        this.clay.Edges[FacePosInt].Tag = tag;
                        this.clay.Vertices[this.clay.Edges[0].I].Tag = tag;
                        this.clay.Vertices[this.clay.Edges[0].J].Tag = tag;
                        this.clay.Vertices[this.clay.Edges[FacePosInt].I].Tag = tag;
                        this.clay.Vertices[this.clay.Edges[FacePosInt].J].Tag = tag;

                        // Tagging every edge of the first and last faces keeps the walks from
                        // choosing those edges again.
                        for (int i = 0; i < this.clay.Faces[0].CurrentEdges; i++)
                        {
                            // Lock polygons
                            this.clay.Edges[this.clay.Faces[0].Edges[i]].Tag = tag;
                        }

                        // Flip is fixed at 1, so these loops address the last face.
                        int Flip = 1;

                        for (int i = 0; i < this.clay.Faces[this.clay.Faces.Length - Flip].CurrentEdges; i++)
                        {
                            //Edges are permanently tagged
                            this.clay.Edges[this.clay.Faces[this.clay.Faces.Length - Flip].Edges[i]].Tag = tag;
                        }

                        // Walks faces 1 to vDivs - 1 in order. In each face it takes the first
                        // untagged edge with a tagged vertex at one end, tags the other end and
                        // adds it to wallPartIndices, then tags all edges of that face. Each face
                        // adds at most one vertex, so the wall list ends with at most vDivs + 1
                        // entries.
                        for (int i = 1; i < vDivs; i++)
                        {
                            int cFace = i;

                            for (int f = 0; f < this.clay.Faces[cFace].CurrentEdges; f++)
                            {
                                int indexE = this.clay.Faces[cFace].Edges[f];

                                int i0 = this.clay.Edges[indexE].I;
                                int i1 = this.clay.Edges[indexE].J;

                                if (this.clay.Vertices[i0].Tag == tag)
                                {

                                    if (this.clay.Edges[indexE].Tag != tag)
                                    {

                                        this.clay.Edges[indexE].Tag = tag;
                                        this.clay.Vertices[i1].Tag = tag;

                                        if (addCreaseEdgesU)
                                        {
                                            this.clay.CreaseEdges[indexE] = true;
                                        }
                                        else
                                        {
                                            this.clay.CreaseEdges[indexE] = false;
                                        }



                                        wallPartIndices.Add(i1);

                                        for (int e = 0; e < this.clay.Faces[cFace].CurrentEdges; e++)
                                        {
                                            this.clay.Edges[this.clay.Faces[cFace].Edges[e]].Tag = tag;
                                        }

                                        // Only one edge is taken per face.
                                        break;
                                    }

                                }
                                else if (this.clay.Vertices[i1].Tag == tag)
                                {

                                    if (this.clay.Edges[indexE].Tag != tag)
                                    {
                                        this.clay.Edges[indexE].Tag = tag;

                                        wallPartIndices.Add(i0);


                                        this.clay.Vertices[i0].Tag = tag;

                                        if (addCreaseEdgesU)
                                        {
                                            this.clay.CreaseEdges[indexE] = true;
                                        }
                                        else
                                        {
                                            this.clay.CreaseEdges[indexE] = false;
                                        }

                                        for (int e = 0; e < this.clay.Faces[cFace].CurrentEdges; e++)
                                        {
                                            this.clay.Edges[this.clay.Faces[cFace].Edges[e]].Tag = tag;
                                        }


                                        break;
                                    }
                                }

                            }

                        }

                        int currentEdge = 0;
                        int driIndex2 = 0;
                        // The floor walk runs backwards from the last face, over faces
                        // Faces.Length - 2 down to Faces.Length - vDivs.
                        int currentFace = this.clay.Faces.Length - Flip;

                        for (int i = 1; i < vDivs; i++)
                        {

                            int cFace = currentFace - i;

                            for (int f = 0; f < this.clay.Faces[cFace].CurrentEdges; f++)
                            {
                                int indexE = this.clay.Faces[cFace].Edges[f];

                                int i0 = this.clay.Edges[indexE].I;
                                int i1 = this.clay.Edges[indexE].J;
                                //If edge contains a calculated vertice on it

                                if (this.clay.Vertices[i0].Tag == tag)
                                {

                                    if (this.clay.Edges[indexE].Tag != tag)
                                    {
                                        this.clay.Edges[indexE].Tag = tag;
                                        this.clay.Vertices[i1].Tag = tag;

                                        if (addCreaseEdgesV)
                                        {
                                            this.clay.CreaseEdges[indexE] = true;
                                        }
                                        else
                                        {
                                            this.clay.CreaseEdges[indexE] = false;
                                        }

                                        currentEdge = i0;



                                        for (int e = 0; e < this.clay.Faces[cFace].CurrentEdges; e++)
                                        {
                                            this.clay.Edges[this.clay.Faces[cFace].Edges[e]].Tag = tag;
                                        }


                                        break;
                                    }

                                }
                                else if (this.clay.Vertices[i1].Tag == tag)
                                {

                                    if (this.clay.Edges[indexE].Tag != tag)
                                    {
                                        this.clay.Edges[indexE].Tag = tag;
                                        this.clay.Vertices[i0].Tag = tag;


                                        if (addCreaseEdgesV)
                                        {
                                            this.clay.CreaseEdges[indexE] = true;
                                        }
                                        else
                                        {
                                            this.clay.CreaseEdges[indexE] = false;
                                        }


                                        // driIndex2 keeps the already-tagged J end in the same
                                        // way. The floor list below is built from these two
                                        // values, not from the vertices tagged during this walk.
                                        driIndex2 = i1;

                                        for (int e = 0; e < this.clay.Faces[cFace].CurrentEdges; e++)
                                        {
                                            this.clay.Edges[this.clay.Faces[cFace].Edges[e]].Tag = tag;
                                        }


                                        break;
                                    }

                                }

                            }
                            // End this inner loop
                        }
                        // End  divs loop

                        floorPartIndices.Add(driIndex2 - 1);
                        // The floor list is built by index arithmetic: driIndex2 - 1, currentEdge,
                        // then vDivs - 3 consecutive indices from driIndex2, which relies on those
                        // vertices being numbered consecutively. With the two seed vertices this
                        // makes vDivs + 1 entries, for example 5 when vDivs is 4.
                        floorPartIndices.Add(currentEdge);

                        for (int i = 0; i < vDivs - 3; i++)
                        {
                            floorPartIndices.Add(driIndex2 + i);
                        }

                        //Adds a grup of new faces
                        List<List<List<int>>> constrains = new List<List<List<int>>>(2);


                        //The final operation adds faces for every collected
                        //group of vertex indices (constrains)
                        if (creaseIndex != -1)
                        {
                            // A group is added only for an index that is not -1, so constrains
                            // holds one or two groups, each wrapped in its own list.
                            constrains.Add(new List<List<int>>()
                                {wallPartIndices}
                            );
                        }

                        if (colOneIndex != -1)
                        {
                            constrains.Add(new List<List<int>>()
                                {floorPartIndices}
                            );
                        }

                        // The Clay returned by Add.AddFaces replaces the field, so GetClay returns
                        // the extended mesh.
                        this.clay = Add.AddFaces(clay, constrains, uint.MaxValue);

                    }
                }
            }

        }



        /// <summary>
        /// Evaluates the surface coordinates spanned between both provided curves
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="curveFlattened"></param>
        /// <param name="coords"></param>
        private void EvaluateSurface(Curve curve, Curve curveFlattened, ref Point3f[] coords)
        {

            // Number of grid columns, which is also the row stride for writes into coords.
            int newDivsU = (uDivs + 1);
          
            // The reorientation step is skipped when the previous call, from any instance, had
            // sections, because justFlattened is only updated further down.
            if (!justFlattened)
            {
                // Makes the direction of curve follow IsCapped and the direction of curveFlattened
                // follow IsSmooth. A curve is reversed in place only when its static flag differs
                // from the setting, and the flag is then updated; for example, IsCapped true with
                // the flag false reverses curve once, and a repeat call leaves it alone.
                if (clayParam.IsCapped && !isCurveReversed)
                {
                    bool reverseCorner = curve.Reverse();
                    isCurveReversed = true;
                }
                else if (!clayParam.IsCapped && isCurveReversed)
                {
                    bool reverseCorner = curve.Reverse();
                    isCurveReversed = false;
                }
                if (clayParam.IsSmooth && !isCurveFlattenedReversed)
                {
                    bool reverseCorner = curveFlattened.Reverse();
                    isCurveFlattenedReversed = true;
                }
                else if (!clayParam.IsSmooth && isCurveFlattenedReversed)
                {
                    bool reverseCorner = curveFlattened.Reverse();
                    isCurveFlattenedReversed = false;
                }
            }

            List<double> paraT = new List<double>();
            List<double> paraBt = new List<double>();

            // Set here but read only at the start of the next call.
            if (clayParam.Sections.Count > 0)
            {
                justFlattened = true;
            }
            else
            {
                justFlattened = false;
            }

            // Each section supplies one split parameter per curve: Width for curve and Height for
            // curveFlattened.
            foreach (PlanarSize item in clayParam.Sections)
            {
                paraT.Add(item.Width);
                paraBt.Add(item.Height);
            }
            Curve[] cropCurve = curve.Split(paraT);
            Curve[] cropCurveFlatten = curveFlattened.Split(paraBt);

            //Handle of split errors
            if (cropCurve.Length != cropCurveFlatten.Length)
            {
                // If the two curves split into different numbers of pieces, the fragments cannot
                // be paired, so both fall back to one whole-curve fragment.
                cropCurve = new Curve[] { curve };
                cropCurveFlatten = new Curve[] { curveFlattened };
            }

            Point3d[] pts = new Point3d[newDivsU];
            Point3d[] ptsFlattened = new Point3d[newDivsU];
            Point3d[] emptyDiv = new Point3d[newDivsU];
            Point3d[] emptyDivflattened = new Point3d[newDivsU];

            if (clayParam.Indices.Count == 0)
            {
                // Without Indices, the whole curves are paired through the tween-based
                // CreateFlattenedline and laid out directly into coords.
                CreateFlattenedline(uDivs, curve, curveFlattened, out pts, out ptsFlattened);
                CreateClayLayout(curve, curveFlattened, coords, uDivs + 1, pts, ptsFlattened);
            }
            else
            {
                // Fragment path: each fragment pair is divided evenly and independently, without
                // tween matching. It is laid out into its own tempCoords and then copied into the
                // shared grid.
                for (int i = 0; i < cropCurve.Length; i++)
                {
                    Curve tempCropCurve = cropCurve[i];
                    Curve tempCropCurveFlattened = cropCurveFlatten[i];

                    int tempDivsU;
                    if (clayParam.Indices.Count > i)
                    {
                        tempDivsU = clayParam.Indices[i];
                    }
                    else
                    {
                        // Fragments beyond the end of the Indices list use DivisionsV.
                        tempDivsU = clayParam.DivisionsV;
                    }

                    //New divs for this fragment / sub curve
                    tempCropCurve.DivideByCount(tempDivsU, true, out emptyDiv);
                    tempCropCurveFlattened.DivideByCount(tempDivsU, true, out emptyDivflattened);

                    // tempCoords has the same row-major layout as coords but tempDivsU + 1
                    // columns, and rowCount matches the layout mode.
                    Point3f[] tempCoords = new Point3f[(tempDivsU + 1) * (vDivs + 1)];
                    int rowCount = vDivs + 1;

                    if (cornerCurveWasProliferated && proliferate)
                    {
                        tempCoords = new Point3f[(tempDivsU + 1) * ((vDivs + 1) * 2 - 1)];
                        rowCount = vDivs + 1 + vDivs;
                    }

                    CreateClayLayout(tempCropCurve, tempCropCurveFlattened, tempCoords, tempDivsU + 1, emptyDiv, emptyDivflattened);

                    //Check whether the first fragment
                    if (i == 0)
                    {
                        // Coordinates are still row-major at this point: row j starts at j *
                        // (uDivs + 1).
                        for (int j = 0; j < rowCount; j++)
                        {
                            for (int k = 0; k < tempDivsU + 1; k++)
                            {
                                coords[j * (uDivs + 1) + k] = tempCoords[(tempDivsU + 1) * j + k];
                            }
                        }                   
                    }
                    else
                    {

                        // Later fragments skip column 0, which equals the last column of the
                        // previous fragment at their shared split point. For example, with Indices
                        // 2 and 3 and uDivs 5, the second fragment's columns 1 to 3 land in grid
                        // columns 3 to 5.
                        int totalDivsBuffer = 0;

                        // Previous pts sizes prior to index i
                        for (int p = 0; p < i; p++)
                        {
                            totalDivsBuffer += clayParam.Indices[p];
                        }

                        for (int j = 0; j < rowCount; j++)
                        {
                            for (int k = 1; k < tempDivsU + 1; k++)
                            {
                                coords[j * (uDivs + 1) + totalDivsBuffer + k] = tempCoords[(tempDivsU + 1) * j + k];
                            }
                        }

                    }

                }




            }

            // Transposes the grid so each column's points, from the first curve across to the
            // second (and back in the doubled layout), become contiguous for ClayCreator. For
            // example, with newDivsU 3 and vDivs 2, coords[3 * j + i] moves to coordsRefit[3 * i +
            // j].
            Point3f[] coordsRefit = new Point3f[coords.Length];

            if (!proliferate || !cornerCurveWasProliferated)
            {
                for (int i = 0; i < newDivsU; i++)
                {
                    for (int j = 0; j < (vDivs + 1); j++)
                    {
                        coordsRefit[i * (vDivs + 1) + j] = coords[newDivsU * j + i];
                    }
                }

            }
            else
            {

                for (int i = 0; i < newDivsU; i++)
                {
                    for (int j = 0; j < ((vDivs + 1) + vDivs); j++)
                    {
                        coordsRefit[i * ((vDivs + 1) + vDivs) + j] = coords[newDivsU * j + i];
                    }
                }

            }

            // Because coords is passed by ref, the caller now holds the transposed array.
            coords = coordsRefit;

            return;
        }


        /// <summary>
        /// Composes coordinates-array representing the stitched side, represented by input curves
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="curveFlattened"></param>
        /// <param name="coords"></param>
        /// <param name="n"></param>
        /// <param name="pts"></param>
        /// <param name="ptsFlattened"></param>
        private void CreateClayLayout(Curve curve, Curve curveFlattened, Point3f[] coords, int n, Point3d[] pts, Point3d[] ptsFlattened)
        {
            Point3f a;

            // Fills n columns by vDivs + 1 rows at index i + n * j: row 0 is pts[i], row vDivs is
            // ptsFlattened[i], and the rows between are interpolated. The doubled layout also
            // fills the return half at row 2 * vDivs - j, ending at pts[i] again in row 2 * vDivs.
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < (vDivs + 1); j++)
                {
                    int index = i + n * j;


                    if (j == 0)
                    {
                        coords[index] = new Point3f((float)pts[i].X, (float)pts[i].Y, (float)pts[i].Z);
                    }
                    else if (j == vDivs)
                    {
                        coords[index] = new Point3f((float)ptsFlattened[i].X, (float)ptsFlattened[i].Y, (float)ptsFlattened[i].Z);

                        if (proliferate && cornerCurveWasProliferated)
                        {                          
                            // (vDivs + 1) + (vDivs - 1) equals 2 * vDivs, the last row, which
                            // closes the doubled strip back at the first curve.
                            coords[i + n * ((vDivs + 1) + (vDivs - 1))] = new Point3f((float)pts[i].X, (float)pts[i].Y, (float)pts[i].Z);
                        }

                    }
                    else
                    {
                        // Straight-line step: the gap divided by vDivs. For example, pts at z 0
                        // and ptsFlattened at z 6 with vDivs 3 give 2 per row.
                        Vector3d Wd = ptsFlattened[i] - pts[i];

                        double lenWd = Wd.Length;
                        Wd.Unitize();

                        double extra = lenWd / vDivs;

                        // Samples 101 matching positions on both curves and keeps the largest
                        // distance between paired samples; dist depends only on the two curves,
                        // not on i or j.
                        double[] base_curve_division_parameters = curve.DivideByCount(100, true);
                        double[] flattened_curve_division_parameters =  curveFlattened.DivideByCount(100, true);

                        var test_curve_points = base_curve_division_parameters.Select(tee => curve.PointAt(tee)).ToList();
                        var test_curveFlat_points = flattened_curve_division_parameters.Select(tee => curveFlattened.PointAt(tee)).ToList();

                        double dist = double.MinValue;

                        for (int t = 0; t < test_curve_points.Count; t++)
                        {

                            var po = test_curve_points[t];

                            double distance = po.DistanceTo(test_curveFlat_points[t]);

                            if (distance > dist)
                            {
                                dist = distance;
                            }


                        }

                      

                        // The chord runs from ptsFlattened[i] to pts[i], and its midpoint is the
                        // base for the arc's middle point.
                        Line l = new Line(ptsFlattened[i], pts[i]);
                        Point3d c = l.PointAt(0.5);


                        double offSetAmount = 0;
                        curveMidDir.Unitize();

                        Point3f b = default(Point3f);
            
                        // Arced rows are used only when proliferate is set and clayScale is not
                        // zero; otherwise rows lie on the straight chord.
                        if (proliferate && clayScale != 0)
                        {                            
                            // The bulge scales with this column's chord relative to the largest
                            // sampled gap. For example, clayScale 2, chord 5 and dist 10 give
                            // scale 0.5 and an offset of 1 along curveMidDir.
                            double scale = l.Length / dist;

                            offSetAmount = (clayScale * scale);

                            c.Transform(Transform.Translation(curveMidDir * offSetAmount)); //centers have a offset
                         

                            var curveA = new ArcCurve(new Arc(ptsFlattened[i], c, pts[i])); 
                            // The arc runs from ptsFlattened to pts, so reading division vDivs - j
                            // makes row progress from pts toward ptsFlattened, matching the end
                            // rows written above.
                            double[] divSetWall = curveA.DivideByCount(vDivs, true);
                            a = new Point3f(
                                (float)curveA.PointAt(divSetWall[vDivs - j]).X,
                                (float)curveA.PointAt(divSetWall[vDivs - j]).Y,
                                (float)curveA.PointAt(divSetWall[vDivs - j]).Z);


                            Point3d c2 = l.PointAt(0.5);
                            // The return arc bulges the opposite way. Reversing it makes it start
                            // at pts, so division j is read directly.
                            c2.Transform(Transform.Translation(-curveMidDir * offSetAmount)); //centers have a offset
                                                
                            var curveCrease = new ArcCurve(new Arc(ptsFlattened[i], c2, pts[i]));
                            bool reverse2 = curveCrease.Reverse();
                            double[] divSetFloor = curveCrease.DivideByCount(vDivs, true);   

                            b = new Point3f(
                                (float)curveCrease.PointAt(divSetFloor[j]).X,
                                (float)curveCrease.PointAt(divSetFloor[j]).Y,
                                (float)curveCrease.PointAt(divSetFloor[j]).Z);

                        }
                        else
                        { 
                            // b repeats a, so in the doubled layout the return half retraces the
                            // straight chord.
                            c.Transform(Transform.Translation(curveMidDir));
                            a = new Point3f((float)pts[i].X, (float)pts[i].Y, (float)pts[i].Z);
                            a.Transform(Transform.Translation(Wd * extra * j));
                            b = a;
                        }

                        coords[index] = a;

                        if (proliferate && cornerCurveWasProliferated)
                        {
                            // Mirrors row j into row 2 * vDivs - j. For example, vDivs 3 and j 1
                            // write row 5, one step before the closing row 6.
                            coords[i + n * ((vDivs + 1) + (vDivs - 1) - j)] = b;
                        }

                    }

                }


            }
            //End this outer loop
        }


    }
    //End Class
}
