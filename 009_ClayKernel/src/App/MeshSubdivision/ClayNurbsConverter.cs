/*
 * Turns a clay model into joined NURBS surfaces. The clay constructor rewrites faces toward quads,
 * subdivides the result to the requested level with ClaySubd, and builds a MeshTopologyBuilder
 * whose face list the code expects to hold each subdivided face's children in consecutive runs.
 * BuildSurfaces walks those runs face by face. For each run it forms 5×5 node grids through Patch,
 * solves a degree-4 Bézier interpolation per grid, reduces it to a 4×4 grid by sampling, makes a
 * NurbsSurface from that grid and joins everything into Result. Progress goes out through a static
 * event, and a shared cancellation source can stop the walk, leaving Result null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino.Geometry;
using Rhino.Collections;
using System.Threading;
using Rhino;

namespace App.MeshSubdivision
{
    internal class ClayNurbsConverter
    {
        /// <summary>
        /// Both constructors fill this topology; BuildSurfaces reads its faces and vertices and
        /// appends every Patch it creates to its rings list.
        /// </summary>
        internal MeshTopologyBuilder PatchSet;
        /// <summary>
        /// Joined breps from BuildSurfaces; stays null when cancelled, when the final join yields
        /// nothing, or when the mesh constructor was used.
        /// </summary>
        internal Brep[] Result;

        /// <summary>
        /// The quad-prepared clay before subdivision; its face count and each face's side count
        /// decide how many PatchSet faces each surface step consumes.
        /// </summary>
        private readonly ClayKernel.Clay subdividedClay;

        /// <summary>
        /// Set only by the clay constructor; BuildSurfaces polls it once per clay face.
        /// </summary>
        private CancellationTokenSource cancellation;

        /// <summary>
        /// Static, so listeners receive progress from every converter instance; it is raised with a
        /// null sender.
        /// </summary>
        public static event EventHandler Progress;

        /// <summary>
        /// Builds topology from all faces of the mesh but makes no surfaces, so Result stays null
        /// and no cancellation source is stored.
        /// </summary>
        internal ClayNurbsConverter(Mesh mesh)
        {
            PatchSet = new MeshTopologyBuilder();
            PatchSet.BuildFromMeshFaces(mesh, 0, mesh.Faces.Count);
            Result = null;
        }

        /// <summary>
        /// Runs the whole conversion inside the constructor, so callers read Result afterwards.
        /// Level also sets the run length per face in BuildSurfaces, so the same value drives both
        /// CalculateStep and the surface walk.
        /// </summary>
        internal ClayNurbsConverter(ClayKernel.Clay clay, int level, CancellationTokenSource cancellationSource)
        {
            cancellation = cancellationSource;
            subdividedClay = QuadrangulateFaces(clay);
            ClayKernel.ClaySubd claySubd = new ClayKernel.ClaySubd(ref subdividedClay);
            claySubd.CalculateStep(level);
            PatchSet = new MeshTopologyBuilder();
            PatchSet.BuildFromClay(claySubd.GetMesh());
            Result = null;
            BuildSurfaces(level);
        }

        /// <summary>
        /// Splits faces with more than four sides and merges adjacent triangle pairs into quads.
        /// All-quad clays come back unchanged.
        /// </summary>
        private static ClayKernel.Clay QuadrangulateFaces(ClayKernel.Clay clay)
        {
            // Mixed-type clays are rebuilt: replacement faces are collected first and the
            // originals are removed only at the end, so indices inside the loop keep pointing at
            // the input faces.
            if (clay.ClayType == ClayKernel.ClayMeshType.AllQuads)
            {
                return clay;
            }
            // One entry per replaced source face or triangle pair, each holding the vertex lists
            // of its new faces.
            List<List<List<int>>> newFaces = new List<List<List<int>>>();
            List<int> splitFaces = new List<int>();
            List<int> pairedFaces = new List<int>();
            uint tag = clay.GetTag();
            int faceIndex = 0;
            while (faceIndex < clay.Faces.Length)
            {
                ClayKernel.Face face = clay.Faces[faceIndex];
                int vertexCount = face.Vertices.Length;
                // An n-gon is cut into n/2−1 quads that pair vertices from both ends inward, plus
                // a middle triangle when n is odd. For n=7 that gives (0,1,5,6), (1,2,4,5), then
                // the triangle (2,3,4).
                if (vertexCount > 4)
                {
                    List<List<int>> parts = new List<List<int>>();
                    for (int i = 0; i < vertexCount / 2 - 1; i++)
                    {
                        List<int> quad = new List<int>
                        {
                            face.Vertices[i],
                            face.Vertices[i + 1],
                            face.Vertices[vertexCount - 2 - i],
                            face.Vertices[vertexCount - 1 - i]
                        };
                        parts.Add(quad);
                    }
                    if (vertexCount % 2 != 0)
                    {
                        List<int> triangle = new List<int>
                        {
                            face.Vertices[vertexCount / 2 - 1],
                            face.Vertices[vertexCount / 2],
                            face.Vertices[vertexCount / 2 + 1]
                        };
                        parts.Add(triangle);
                    }
                    newFaces.Add(parts);
                    splitFaces.Add(faceIndex);
                }
                else if (vertexCount == 3 && faceIndex < clay.Faces.Length - 1)
                {
                    ClayKernel.Face nextFace = clay.Faces[faceIndex + 1];
                    if (nextFace.Vertices.Length == 3)
                    {
                        // Counts this triangle's vertices that also appear in the next one,
                        // stopping at two, which means they share an edge.
                        int sharedCount = 0;
                        for (int i = 0; i < 3 && sharedCount < 2; i++)
                        {
                            if (face.Vertices[i] == nextFace.Vertices[0] || face.Vertices[i] == nextFace.Vertices[2] || face.Vertices[i] == nextFace.Vertices[1])
                            {
                                sharedCount++;
                            }
                        }
                        if (sharedCount >= 2)
                        {
                            // The quad is the next triangle's three vertices plus this triangle's
                            // vertex off the shared edge. This loop handles shared edges that
                            // contain the next triangle's vertex 0; notFound afterwards means the
                            // shared edge is its vertices 1 and 2.
                            bool notFound = true;
                            List<int> merged = new List<int>();
                            for (int i = 0; i < 3 & notFound; i++)
                            {
                                if (face.Vertices[i] == nextFace.Vertices[0])
                                {
                                    notFound = false;
                                    int following = face.Vertices[(i + 1) % 3];
                                    int preceding = face.Vertices[(i + 2) % 3];
                                    // Shared edge is next0–next1 and preceding is the off-edge
                                    // vertex, so the quad runs next2, next0, preceding, next1.
                                    if (following == nextFace.Vertices[1])
                                    {
                                        merged = new List<int>
                                        {
                                            nextFace.Vertices[2],
                                            nextFace.Vertices[0],
                                            preceding,
                                            nextFace.Vertices[1]
                                        };
                                        break;
                                    }
                                    // Same shared edge reached the other way round, so following
                                    // is the off-edge vertex.
                                    if (preceding == nextFace.Vertices[1])
                                    {
                                        merged = new List<int>
                                        {
                                            nextFace.Vertices[2],
                                            nextFace.Vertices[0],
                                            following,
                                            nextFace.Vertices[1]
                                        };
                                        break;
                                    }
                                    // Otherwise the shared edge is next0–next2, and the off-edge
                                    // vertex is whichever of preceding and following is not in the
                                    // next triangle.
                                    merged = new List<int>
                                    {
                                        nextFace.Vertices[0],
                                        nextFace.Vertices[1],
                                        nextFace.Vertices[2]
                                    };
                                    if (merged.Contains(preceding))
                                    {
                                        merged.Add(following);
                                    }
                                    else
                                    {
                                        merged.Add(preceding);
                                    }
                                }
                            }
                            if (notFound)
                            {
                                merged.Add(nextFace.Vertices[2]);
                                merged.Add(nextFace.Vertices[0]);
                                merged.Add(nextFace.Vertices[1]);
                                int opposite = -1;
                                for (int i = 0; i < 3 && opposite == -1; i++)
                                {
                                    if (face.Vertices[i] != nextFace.Vertices[1] && face.Vertices[i] != nextFace.Vertices[2])
                                    {
                                        opposite = face.Vertices[i];
                                    }
                                }
                                merged.Add(opposite);
                            }
                            newFaces.Add(new List<List<int>>
                            {
                                merged
                            });
                            pairedFaces.Add(faceIndex);
                            // Skips the partner triangle so it is neither processed again nor
                            // merged into a second pair.
                            pairedFaces.Add(++faceIndex);
                        }
                    }
                }
                faceIndex++;
            }
            using (List<int>.Enumerator splitEnumerator = splitFaces.GetEnumerator())
            {
                while (splitEnumerator.MoveNext())
                {
                    int splitIndex = splitEnumerator.Current;
                    clay.Faces[splitIndex].Tag = tag;
                }
            }
            using (List<int>.Enumerator pairedEnumerator = pairedFaces.GetEnumerator())
            {
                while (pairedEnumerator.MoveNext())
                {
                    int pairedIndex = pairedEnumerator.Current;
                    clay.Faces[pairedIndex].Tag = tag;
                }
            }
            // replacedFaces holds indices into the input face array, collected before AddFaces
            // ran.
            clay = ClayKernel.Operations.Add.AddFaces(clay, newFaces, uint.MaxValue);
            List<int> replacedFaces = new List<int>(splitFaces);
            replacedFaces.AddRange(pairedFaces);
            clay = ClayKernel.Operations.Delete.DeleteItems(clay, replacedFaces, ClayKernel.SelectionMode.Face);
            return clay;
        }

        /// <summary>
        /// Bernstein basis value C(degree,index)·t^index·(1−t)^(degree−index), with factorials in
        /// int; degree 4 needs at most 4! = 24. Example: t=0.5, index 2, degree 4 gives 0.0625·24/4
        /// = 0.375.
        /// </summary>
        private static double Bernstein(double t, int index, int degree)
        {
            int indexFactorial = 1;
            int restFactorial = 1;
            int degreeFactorial = 1;
            for (int i = 1; i <= index; i++)
            {
                indexFactorial *= i;
            }
            for (int j = 1; j <= degree - index; j++)
            {
                restFactorial *= j;
            }
            for (int k = 1; k <= degree; k++)
            {
                degreeFactorial *= k;
            }
            return Math.Pow(1.0 - t, degree - index) * Math.Pow(t, index) * degreeFactorial / (indexFactorial * restFactorial);
        }

        /// <summary>
        /// Converts each subdivided-clay face in order, consuming sideCount·4^(level−1) PatchSet
        /// faces per clay face; a quad at level 2 takes 16, at level 3 takes 64. The walk stops at
        /// the end of whichever list runs out first.
        /// </summary>
        private void BuildSurfaces(int level)
        {
            int faceCount = subdividedClay.Faces.Length;
            List<Brep> breps = new List<Brep>();
            // Inverse collocation matrices: the degree-4 one turns a 5×5 grid of surface points
            // into Bézier control points, the degree-3 one does the same for a 4×4 grid.
            Matrix basis = CreateInverseBasisMatrix(4);
            Matrix basisTransposed = basis.Duplicate();
            basisTransposed.Transpose();
            Matrix resampleBasis = CreateInverseBasisMatrix(3);
            Matrix resampleBasisTransposed = resampleBasis.Duplicate();
            resampleBasisTransposed.Transpose();
            int segmentStart = 0;
            // At level 2 each clay face yields one patch and one surface; other levels split the
            // run into several patches through Patch.Subdivide and join their surfaces per face.
            if (level == 2)
            {
                for (int i = 0; i < faceCount && segmentStart < PatchSet.faces.Count; i++)
                {
                    if (ClayNurbsConverter.Progress != null)
                    {
                        ClayNurbsConverter.Progress(null, new ClayKernel.Operations.ToNurbs.Bezier.ToNurbProgressEventArgsClay(faceCount, i));
                    }
                    // Returning here skips the final join, so Result keeps the null set in the
                    // constructor.
                    if (cancellation.IsCancellationRequested)
                    {
                        return;
                    }
                    int sideCount = subdividedClay.Faces[i].Vertices.Length;
                    Patch patch = new Patch();
                    patch.FillSegments(PatchSet, segmentStart, segmentStart + sideCount * (int)Math.Pow(4.0, level - 1), sideCount);
                    PatchSet.rings.Add(patch);
                    int ringCount = PatchSet.rings.Count;
                    List<int> nodeOrder = PatchSet.rings[ringCount - 1].NodeOrder;
                    List<Point3d> controlPoints = InterpolateControlPoints(nodeOrder, 4, basis, basisTransposed);
                    controlPoints = ResampleControlPoints(controlPoints, 4, resampleBasis, resampleBasisTransposed);
                    // The 16 resampled points form a 4×4 control grid.
                    NurbsSurface nurbsSurface = NurbsSurface.CreateFromPoints(controlPoints, 4, 4, 4, 4);
                    breps.Add(nurbsSurface.ToBrep());
                    segmentStart += sideCount * (int)Math.Pow(4.0, level - 1);
                }
            }
            else
            {
                var faceIndex = 0;
                while (faceIndex < faceCount && segmentStart < PatchSet.faces.Count)
                {
                    Brep joined = null;
                    if (ClayNurbsConverter.Progress != null)
                    {
                        ClayNurbsConverter.Progress(null, new ClayKernel.Operations.ToNurbs.Bezier.ToNurbProgressEventArgsClay(faceCount, faceIndex));
                    }
                    if (cancellation.IsCancellationRequested)
                    {
                        return;
                    }
                    int sideCount = subdividedClay.Faces[faceIndex].Vertices.Length;
                    List<Patch> patches = Patch.Subdivide(PatchSet, segmentStart, segmentStart + sideCount * (int)Math.Pow(4.0, level - 1), sideCount, level);
                    foreach (Patch p in patches)
                    {
                        Patch patch = p;
                        PatchSet.rings.Add(patch);
                    }
                    List<Brep> patchBreps = new List<Brep>();
                    for (int j = 0; j < patches.Count; j++)
                    {
                        int index = PatchSet.rings.Count - patches.Count + j;
                        List<int> nodeOrder = PatchSet.rings[index].NodeOrder;
                        List<Point3d> controlPoints = InterpolateControlPoints(nodeOrder, 4, basis, basisTransposed);
                        controlPoints = ResampleControlPoints(controlPoints, 4, resampleBasis, resampleBasisTransposed);
                        NurbsSurface nurbsSurface = NurbsSurface.CreateFromPoints(controlPoints, 4, 4, 4, 4);
                        patchBreps.Add(nurbsSurface.ToBrep());
                    }
                    // Joins each patch brep into the first; pieces that fail are retried in
                    // repeated passes as long as a pass joins at least one, since a piece may only
                    // touch the growing brep once others are in.
                    joined = patchBreps[0];
                    List<Brep> remaining = new List<Brep>();
                    for (int k = 1; k < patchBreps.Count; k++)
                    {
                        if (!joined.Join(patchBreps[k], 0.001, false))
                        {
                            remaining.Add(patchBreps[k]);
                        }
                    }
                    List<Brep> pending = new List<Brep>(remaining);
                    while (pending.Count > 0)
                    {
                        remaining = pending.Where((Brep candidate) => !joined.Join(candidate, 0.001, false)).ToList();
                        // A pass that joins nothing ends the loop; the leftovers are added as
                        // separate breps.
                        if (remaining.Count == pending.Count)
                        {
                            break;
                        }
                        pending = new List<Brep>(remaining);
                    }
                    breps.Add(joined);
                    breps.AddRange(pending);
                    segmentStart += sideCount * (int)Math.Pow(4.0, level - 1);
                    faceIndex++;
                }
            }
            // Final join across all faces at the document's absolute tolerance.
            Brep[] joinedBreps = Brep.JoinBreps(breps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            if (joinedBreps != null && joinedBreps.Length != 0)
            {
                Result = joinedBreps;
                return;
            }
            Result = null;
        }

        /// <summary>
        /// Builds the (degree+1)-square matrix of Bernstein values B_j(i/degree) and inverts it.
        /// Rows 0 and 1 are computed directly, and the symmetry B_{d−j}(1−t) = B_j(t) fills rows
        /// degree and degree−1. For degree 3 this covers all four rows; degree 4 also needs row 2
        /// at t=0.5, whose left half and its mirror cover all five columns.
        /// </summary>
        private Matrix CreateInverseBasisMatrix(int degree)
        {
            Matrix matrix = new Matrix(degree + 1, degree + 1);
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < degree + 1; j++)
                {
                    double value = Bernstein(i / (double)degree, j, degree);
                    matrix[i, j] = value;
                    matrix[degree - i, degree - j] = value;
                }
            }
            if (degree == 4)
            {
                for (int k = 0; k < 3; k++)
                {
                    double middleValue = Bernstein(2.0 / degree, k, degree);
                    matrix[2, k] = middleValue;
                    matrix[degree - 2, degree - k] = middleValue;
                }
            }
            matrix.Invert(0.001);
            return matrix;
        }

        /// <summary>
        /// Solves for the 25 control points of a degree-4 Bézier patch passing through the 5×5 node
        /// grid at parameters 0, 1/4, …, 1 in both directions: result = basis·P·basisᵀ, where P at
        /// row k, column j is the vertex at nodeOrder[5k+j]. Output is row-major.
        /// </summary>
        private List<Point3d> InterpolateControlPoints(IList<int> nodeOrder, int degree, Matrix basis, Matrix basisTransposed)
        {
            List<Point3d> result = new List<Point3d>();
            Matrix xs = new Matrix(degree + 1, degree + 1);
            Matrix ys = new Matrix(degree + 1, degree + 1);
            Matrix zs = new Matrix(degree + 1, degree + 1);
            for (int i = 0; i < degree + 1; i++)
            {
                for (int j = 0; j < degree + 1; j++)
                {
                    xs[i, j] = 0.0;
                    ys[i, j] = 0.0;
                    zs[i, j] = 0.0;
                    for (int k = 0; k < degree + 1; k++)
                    {
                        Point3d point3d = PatchSet.vertices[nodeOrder[(degree + 1) * k + j]].Position;
                        xs[i, j] += basis[i, k] * point3d.X;
                        ys[i, j] += basis[i, k] * point3d.Y;
                        zs[i, j] += basis[i, k] * point3d.Z;
                    }
                }
            }
            // Multiplying by the transpose applies the same solve along the other direction.
            for (int row = 0; row < degree + 1; row++)
            {
                for (int column = 0; column < degree + 1; column++)
                {
                    Point3d item = default(Point3d);
                    for (int n = 0; n < degree + 1; n++)
                    {
                        item.X += xs[row, n] * basisTransposed[n, column];
                        item.Y += ys[row, n] * basisTransposed[n, column];
                        item.Z += zs[row, n] * basisTransposed[n, column];
                    }
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// Approximates the degree-4 patch by a cubic one. It evaluates the patch at t = 0, 1/3,
        /// 2/3, 1 in both directions (16 samples), then solves for the cubic control points that
        /// interpolate them. The degree argument serves both as the evaluated degree and as the
        /// sample count per side, which ties it to 4 and to the inverse degree-3 matrix.
        /// </summary>
        private List<Point3d> ResampleControlPoints(IList<Point3d> points, int degree, Matrix basis, Matrix basisTransposed)
        {
            List<Point3d> samples = new List<Point3d>();
            // i and j step 0, 10, 20, 30, so i/30 is 0, 1/3, 2/3, 1.
            for (int i = 0; i < 31; i += 10)
            {
                for (int j = 0; j < 31; j += 10)
                {
                    Point3d item = default(Point3d);
                    for (int k = 0; k < degree + 1; k++)
                    {
                        double weightU = Bernstein(i / 30.0, k, degree);
                        for (int l = 0; l < degree + 1; l++)
                        {
                            double weightV = Bernstein(j / 30.0, l, degree);
                            item.X += points[(degree + 1) * k + l].X * weightU * weightV;
                            item.Y += points[(degree + 1) * k + l].Y * weightU * weightV;
                            item.Z += points[(degree + 1) * k + l].Z * weightU * weightV;
                        }
                    }
                    samples.Add(item);
                }
            }
            List<Point3d> result = new List<Point3d>();
            Matrix xs = new Matrix(degree, degree);
            Matrix ys = new Matrix(degree, degree);
            Matrix zs = new Matrix(degree, degree);
            for (int m = 0; m < degree; m++)
            {
                for (int n = 0; n < degree; n++)
                {
                    xs[m, n] = 0.0;
                    ys[m, n] = 0.0;
                    zs[m, n] = 0.0;
                    for (int r = 0; r < degree; r++)
                    {
                        // Samples are row-major in rows of four, matching the order of the
                        // sampling loops.
                        Point3d point3d = samples[degree * r + n];
                        xs[m, n] += basis[m, r] * point3d.X;
                        ys[m, n] += basis[m, r] * point3d.Y;
                        zs[m, n] += basis[m, r] * point3d.Z;
                    }
                }
            }
            for (int row = 0; row < degree; row++)
            {
                for (int column = 0; column < degree; column++)
                {
                    Point3d item = default(Point3d);
                    for (int s = 0; s < degree; s++)
                    {
                        item.X += xs[row, s] * basisTransposed[s, column];
                        item.Y += ys[row, s] * basisTransposed[s, column];
                        item.Z += zs[row, s] * basisTransposed[s, column];
                    }
                    result.Add(item);
                }
            }
            return result;
        }
    }
}
