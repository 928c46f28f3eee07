using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using App.MeshSubdivision;
using ClayKernel;
using ClayKernel.Connectivity;
using ClayKernel.Ctor;
using ClayKernel.Operations;
using ClayKernel.Operations.Isolate;
using ClayKernel.Selection;
using ClayKernel.Symmetry;
using Rhino.Geometry;
using Xunit;

namespace Tests.ClayKernelParts
{
    static class Shapes
    {
        /// <summary>A closed box mesh of 8 vertices and 6 outward quads, corners at ±half.</summary>
        public static Mesh BoxMesh(float half = 1)
        {
            var m = new Mesh();
            for (int i = 0; i < 8; i++)
                m.Vertices.Add((i & 1) == 0 ? -half : half, (i & 2) == 0 ? -half : half, (i & 4) == 0 ? -half : half);
            m.Faces.AddFace(0, 2, 3, 1); // z-
            m.Faces.AddFace(4, 5, 7, 6); // z+
            m.Faces.AddFace(0, 1, 5, 4); // y-
            m.Faces.AddFace(2, 6, 7, 3); // y+
            m.Faces.AddFace(0, 4, 6, 2); // x-
            m.Faces.AddFace(1, 3, 7, 5); // x+
            return m;
        }

        /// <summary>A grid of (u-1)×(v-1) unit quads in the XY plane, built by the kernel's creator.</summary>
        public static Clay Grid(int u, int v, float x0 = 0)
        {
            var pts = new Point3f[u * v];
            for (int j = 0; j < v; j++)
                for (int i = 0; i < u; i++)
                    pts[j * u + i] = new Point3f(x0 + i, j, 0);
            return new ClayCreator(pts, u, v).Clay;
        }

        public static int VertexAt(ClayBase c, float x, float y, float z) =>
            Array.FindIndex(c.Vertices, v => v.Location.DistanceTo(new Point3f(x, y, z)) < 1e-5);

        public static int EdgeBetween(ClayBase c, int a, int b) =>
            Array.FindIndex(c.Edges, e => (e.I == a && e.J == b) || (e.I == b && e.J == a));

        /// <summary>Every reference in the clay points at a live element and each face's edge k joins its vertices k and k+1.</summary>
        public static void AssertConsistent(ClayBase c)
        {
            for (int f = 0; f < c.Faces.Length; f++)
            {
                var face = c.Faces[f];
                Assert.Equal(face.Vertices.Length, face.CurrentEdges);
                for (int k = 0; k < face.Vertices.Length; k++)
                {
                    var e = c.Edges[face.Edges[k]];
                    int a = face.Vertices[k], b = face.Vertices[(k + 1) % face.Vertices.Length];
                    Assert.True((e.I == a && e.J == b) || (e.I == b && e.J == a), $"face {f} edge {k}");
                    Assert.Contains(f, e.Faces.Take((int)e.FacesAdj));
                }
            }
            for (int e = 0; e < c.Edges.Length; e++)
            {
                Assert.Contains(e, c.Vertices[c.Edges[e].I].Edges.Take((int)c.Vertices[c.Edges[e].I].CurrentEdges));
                Assert.Contains(e, c.Vertices[c.Edges[e].J].Edges.Take((int)c.Vertices[c.Edges[e].J].CurrentEdges));
            }
        }

        public static void AssertNear(Point3f expected, Point3f actual) =>
            Assert.True(expected.DistanceTo(actual) < 1e-5, $"expected {expected}, got {actual}");
    }

    public class ClayBuildAndSubdivisionTests
    {
        [Fact]
        public void ClayFromBoxMesh_HasTheBoxTopologyAndIsSolid()
        {
            var clay = new Clay(Shapes.BoxMesh());

            Assert.Equal(8, clay.Vertices.Length);
            Assert.Equal(6, clay.Faces.Length);
            Assert.Equal(12, clay.Edges.Length);
            Assert.Equal(ClayMeshType.AllQuads, clay.ClayType);
            Assert.True(clay.IsSolid());
            Shapes.AssertConsistent(clay);
        }

        [Fact]
        public void ClayCreator_ConeWithItsApexBelow_StillGetsItsTopCap()
        {
            // Two layers of a closed square ring: the bottom one collapsed to the apex, the top one at z = 1.
            var ring = new[] { new Point3f(1, 0, 1), new Point3f(0, 1, 1), new Point3f(-1, 0, 1), new Point3f(0, -1, 1), new Point3f(1, 0, 1) };
            var pts = Enumerable.Repeat(new Point3f(0, 0, 0), 5).Concat(ring).ToArray();

            var clay = new ClayCreator(pts, 5, 2, ClayCreator.CreaseType.NONE, 0, 0).Clay;

            Assert.Equal(5, clay.Vertices.Length);
            Assert.Equal(4, clay.Faces.Count(f => f.Vertices.Length == 3));
            Assert.Equal(1, clay.Faces.Count(f => f.Vertices.Length == 4));
            Assert.True(clay.IsSolid());
            Shapes.AssertConsistent(clay);
        }

        [Fact]
        public void OneCatmullClarkStep_OnTheBox_GivesTheCubeRule()
        {
            var clay = new Clay(Shapes.BoxMesh());
            var subd = new ClaySubd(ref clay);

            subd.GoUp();
            var fine = subd.GetMesh();

            Assert.Equal(26, fine.Vertices.Length);
            Assert.Equal(24, fine.Faces.Length);
            Assert.Equal(48, fine.Edges.Length);
            Assert.True(fine.Faces.All(f => f.Vertices.Length == 4));
            Shapes.AssertConsistent(fine);
            // Corner (F + 2R + (n-3)P)/n with n = 3, edge point (two face points + ends)/4, face point = centre.
            Shapes.AssertNear(new Point3f(5f / 9, 5f / 9, 5f / 9), fine.Vertices[7].Location);
            Assert.True(Shapes.VertexAt(fine, 0.75f, 0.75f, 0) >= 0);
            Assert.True(Shapes.VertexAt(fine, 1, 0, 0) >= 0);
            // The base clay is untouched.
            Shapes.AssertNear(new Point3f(1, 1, 1), clay.Vertices[7].Location);
        }

        [Fact]
        public void OneStep_OnAnOpenQuad_KeepsTheBorderRule()
        {
            var clay = Shapes.Grid(2, 2);
            var subd = new ClaySubd(ref clay);

            subd.GoUp();
            var fine = subd.GetMesh();

            Assert.Equal(9, fine.Vertices.Length);
            Assert.Equal(4, fine.Faces.Length);
            // A corner with two border edges averages itself with the two border midpoints.
            Shapes.AssertNear(new Point3f(1f / 6, 1f / 6, 0), fine.Vertices[Shapes.VertexAt(clay, 0, 0, 0)].Location);
            Assert.True(Shapes.VertexAt(fine, 0.5f, 0.5f, 0) >= 0);
            Assert.True(Shapes.VertexAt(fine, 0.5f, 0, 0) >= 0);
        }

        [Fact]
        public void TopologyOfAHexagonFace_ExportsAllSixCorners()
        {
            var grid = Shapes.Grid(3, 2);
            var border = Enumerable.Range(0, grid.Edges.Length).Where(e => grid.Edges[e].FacesAdj == 1).ToList();
            var filled = Fill.GetFill(grid, new List<List<int>> { border });
            int hexagon = Array.FindIndex(filled.Faces, f => f.Vertices.Length == 6);
            var clay = Delete.DeleteItems(filled, Enumerable.Range(0, filled.Faces.Length).Where(f => f != hexagon).ToList(), SelectionMode.Face);

            var topology = new MeshTopologyBuilder();
            topology.BuildFromClay(clay);
            var mesh = topology.ToMesh();

            Assert.Equal(6, mesh.Faces.SelectMany(f => new[] { f.A, f.B, f.C, f.D }).Distinct().Count());
        }

        [Fact]
        public void PipeNetwork_APieceJoinedAtBothEnds_IsMarkedIntersectedAtBoth()
        {
            // A triangle of three lines, with a tail going off from one corner.
            Point3d a = new Point3d(0, 0, 0), b = new Point3d(10, 0, 0), c = new Point3d(0, 10, 0), d = new Point3d(-10, 20, 0);
            var curves = new List<Curve> { new LineCurve(a, b), new LineCurve(b, c), new LineCurve(c, a), new LineCurve(c, d) };

            var pieces = new ClayKernel.Ctor.MultiplePipe.MultiplePipe(curves).inputCurves;

            Assert.Equal(4, pieces.Count);
            var side = pieces.Single(p => p.InCurve.PointAtStart.DistanceTo(a) < 1e-6 && p.InCurve.PointAtEnd.DistanceTo(b) < 1e-6);
            var tail = pieces.Single(p => p.InCurve.PointAtEnd.DistanceTo(d) < 1e-6);
            Assert.Equal(ClayKernel.Ctor.MultiplePipe.MultiplePipeCurves.Type.BothIntersected, side.CurveType);
            Assert.Equal(ClayKernel.Ctor.MultiplePipe.MultiplePipeCurves.Type.EndFree, tail.CurveType);
        }
    }

    public class ClayOperationTests
    {
        [Fact]
        public void DeleteFace_RenumbersWhatIsLeft()
        {
            var clay = Shapes.Grid(3, 2);
            int right = Array.FindIndex(clay.Faces, f => f.Vertices.Contains(Shapes.VertexAt(clay, 2, 0, 0)));

            var result = Delete.DeleteItems(clay, new List<int> { right }, SelectionMode.Face);

            Assert.Equal(1, result.Faces.Length);
            Assert.Equal(4, result.Vertices.Length);
            Assert.Equal(4, result.Edges.Length);
            Assert.True(result.Edges.All(e => e.FacesAdj == 1));
            Shapes.AssertConsistent(result);
        }

        [Fact]
        public void DeleteFace_KeepsTheCreasesOfTheEdgesLeft()
        {
            var clay = Shapes.Grid(3, 2);
            int left = Array.FindIndex(clay.Faces, f => f.Vertices.Contains(Shapes.VertexAt(clay, 0, 0, 0)));
            int right = 1 - left;
            for (int e = 0; e < clay.Edges.Length; e++) clay.CreaseEdges[e] = clay.Edges[e].FacesAdj == 1 && clay.Faces[left].Edges.Contains(e);

            var result = Delete.DeleteItems(clay, new List<int> { right }, SelectionMode.Face);

            // Three border edges of the left face were creased; the middle edge was not.
            int creased = 0;
            for (int e = 0; e < result.Edges.Length; e++) if (result.CreaseEdges[e]) creased++;
            Assert.Equal(3, creased);
        }

        [Fact]
        public void AddFace_BetweenTwoBorderEdges_ClosesTheStripIntoARing()
        {
            var clay = Shapes.Grid(3, 2);
            int a = Shapes.EdgeBetween(clay, Shapes.VertexAt(clay, 0, 0, 0), Shapes.VertexAt(clay, 0, 1, 0));
            int b = Shapes.EdgeBetween(clay, Shapes.VertexAt(clay, 2, 0, 0), Shapes.VertexAt(clay, 2, 1, 0));

            var result = Add.AddFaces(clay, new List<int> { a, b });

            Assert.Equal(3, result.Faces.Length);
            Assert.Equal(9, result.Edges.Length);
            Assert.Equal(2u, result.Edges[a].FacesAdj);
            Assert.Equal(2u, result.Edges[b].FacesAdj);
            Shapes.AssertConsistent(result);
        }

        [Fact]
        public void MergeTwoQuads_WeldsTheSharedBorder()
        {
            var left = Shapes.Grid(2, 2);
            var right = Shapes.Grid(2, 2, 1);

            var merge = new Merge(left, right);
            Assert.Equal(Merge.MergeResult.Succes, merge.MergeSurfaces(true));
            var result = merge.Result;

            Assert.Equal(6, result.Vertices.Length);
            Assert.Equal(7, result.Edges.Length);
            Assert.Equal(2, result.Faces.Length);
            Assert.Equal(1, result.Edges.Count(e => e.FacesAdj == 2));
            Shapes.AssertConsistent(result);
        }

        [Fact]
        public void Weld_JoinsCoincidentVerticesOfAnUnweldedMerge()
        {
            var merge = new Merge(Shapes.Grid(2, 2), Shapes.Grid(2, 2, 1));
            merge.MergeSurfaces(false);
            Assert.Equal(8, merge.Result.Vertices.Length);

            var weld = new Weld(merge.Result);
            weld.DoWeld();
            var result = weld.GetResult();

            Assert.Equal(6, result.Vertices.Length);
            Assert.Equal(7, result.Edges.Length);
            Shapes.AssertConsistent(result);
        }

        [Fact]
        public void Collapse_MovesAnEdgeToItsMiddleAndWeldTurnsTheQuadsIntoTriangles()
        {
            // As the collapse command does: the selected vertices go to their centre, then Weld.
            var clay = Shapes.Grid(3, 2);
            var centre = new Point3f(1, 0.5f, 0);
            clay.Vertices[Shapes.VertexAt(clay, 1, 0, 0)].Location = centre;
            clay.Vertices[Shapes.VertexAt(clay, 1, 1, 0)].Location = centre;

            var weld = new Weld(clay);
            weld.DoWeld();
            var result = weld.GetResult();

            Assert.Equal(5, result.Vertices.Length);
            Assert.Equal(6, result.Edges.Length);
            Assert.Equal(2, result.Faces.Length);
            Assert.True(result.Faces.All(f => f.Vertices.Length == 3));
            Shapes.AssertConsistent(result);
        }

        [Fact]
        public void ExtrudeTopFace_AddsAWallAndMovesTheFaceOut()
        {
            var clay = new Clay(Shapes.BoxMesh());
            int top = Array.FindIndex(clay.Faces, f => f.Vertices.All(v => clay.Vertices[v].Location.Z > 0));

            var extrude = new Extrude(clay, new List<int> { top }, false, 1, true);
            extrude.DoExtrude();
            extrude.SetDistance(1);
            var result = extrude.Result;

            Assert.Equal(10, result.Faces.Length);
            Assert.Equal(12, result.Vertices.Length);
            Assert.Equal(20, result.Edges.Length);
            Assert.True(result.Faces[top].Vertices.All(v => Math.Abs(result.Vertices[v].Location.Z - 2) < 1e-5));
            Assert.True(result.IsSolid());
            Shapes.AssertConsistent(result);
        }

        [Fact]
        public void InsetCentreFace_AddsARingOfFaces()
        {
            var clay = Shapes.Grid(4, 4);
            int centre = Array.FindIndex(clay.Faces, f => f.Vertices.All(v => clay.Vertices[v].Location.X is 1 or 2 && clay.Vertices[v].Location.Y is 1 or 2));

            var inset = new Inset(clay, new List<int> { centre });
            inset.DoInset(false);
            var result = inset.GetResult();

            Assert.Equal(13, result.Faces.Length);
            Assert.Equal(20, result.Vertices.Length);
            Assert.Equal(32, result.Edges.Length);
            Assert.Equal(4, inset.Forces.Count);
            Shapes.AssertConsistent(result);
        }

        [Fact]
        public void Flip_ReversesTheSelectedFaceOnACopy()
        {
            var clay = Shapes.Grid(3, 2);
            var before = (int[])clay.Faces[0].Vertices.Clone();

            var result = Flip.GetFlip(clay, new List<int> { 0 });

            Assert.Equal(new[] { before[0], before[3], before[2], before[1] }, result.Faces[0].Vertices);
            Assert.Equal(before, clay.Faces[0].Vertices);
            Assert.Equal(clay.Faces[1].Vertices, result.Faces[1].Vertices);
            Shapes.AssertConsistent(result);
        }

        [Fact]
        public void Shell_SmallStepsBelowTheThreshold_DoNotFlipTheFacesOfALaterOutwardShell()
        {
            var all = new Tuple<List<int>, BitArray>(Enumerable.Range(0, 6).ToList(), new BitArray(6, true));
            var direct = new Shell(new Clay(Shapes.BoxMesh()), all);
            direct.DoShell(0);
            direct.ApplyDistance(0.002);
            // The same end distance, reached after a small drag inwards that stays under 0.001 and is repeated.
            var stepped = new Shell(new Clay(Shapes.BoxMesh()), all);
            stepped.DoShell(0);
            for (int i = 0; i < 3; i++)
                stepped.ApplyDistance(-0.0008);
            stepped.ApplyDistance(0.002);

            Assert.Equal(direct.Result.Faces.Length, stepped.Result.Faces.Length);
            for (int f = 0; f < direct.Result.Faces.Length; f++)
                Assert.Equal(direct.Result.Faces[f].Vertices, stepped.Result.Faces[f].Vertices);
            for (int v = 0; v < direct.Result.Vertices.Length; v++)
                Shapes.AssertNear(direct.Result.Vertices[v].Location, stepped.Result.Vertices[v].Location);
        }
    }

    public class ConnectivityAndSelectionTests
    {
        [Fact]
        public void AdjacencyAndLoops_OnAStrip()
        {
            var clay = Shapes.Grid(4, 2);
            int first = Array.FindIndex(clay.Faces, f => f.Vertices.Contains(Shapes.VertexAt(clay, 0, 0, 0)));
            int middle = Array.FindIndex(clay.Faces, f => f.Vertices.Contains(Shapes.VertexAt(clay, 1, 0, 0)) && f.Vertices.Contains(Shapes.VertexAt(clay, 2, 0, 0)));

            Assert.Equal(2, Connectivity.GetAdjacentFaces(clay, middle).Count);
            Assert.Single(Connectivity.GetAdjacentFaces(clay, first));

            BitArray check;
            var naked = Selection.SelectNakedEdges(clay, out check);
            Assert.Equal(8, naked.Count);
            Assert.Equal(LoopAnalysis.ClosedLoop, Connectivity.CheckEdgeLoop(clay, naked));
            var twoInARow = new List<int> { Shapes.EdgeBetween(clay, 0, 1), Shapes.EdgeBetween(clay, 1, 2) };
            Assert.Equal(LoopAnalysis.OpenLoop, Connectivity.CheckEdgeLoop(clay, twoInARow));
            // The edges at both ends of an inner rung: itself, two on each border.
            int rung = Shapes.EdgeBetween(clay, Shapes.VertexAt(clay, 1, 0, 0), Shapes.VertexAt(clay, 1, 1, 0));
            Assert.Equal(5, clay.GetEdgeNeighbourEdges(rung, clay.GetTag()).Count);
        }

        [Fact]
        public void SelectionQueries_ConvertBetweenModesAndGroup()
        {
            var clay = Shapes.Grid(4, 2);
            var ends = Enumerable.Range(0, clay.Faces.Length).Where(f => !clay.Faces[f].Vertices.Contains(Shapes.VertexAt(clay, 1, 1, 0)) || !clay.Faces[f].Vertices.Contains(Shapes.VertexAt(clay, 2, 1, 0))).ToList();
            Assert.Equal(2, ends.Count);

            BitArray bits;
            var verts = Selection.GetSelectedVertex(clay, SelectionMode.Face, ends, out bits);
            Assert.Equal(8, verts.Count);
            // Back from vertices to faces: only faces with every vertex selected (the middle face has all too).
            var faces = Selection.GetSelectedGeometry(clay, SelectionMode.Face, verts, out bits);
            Assert.Equal(3, faces.Count);

            Assert.Equal(2, Connectivity.GetConnectedSelectedGroups(clay, ends, Connectivity.ConnectionType.Face).Count);

            var grown = Selection.SetGrowSelection(clay, Tuple.Create(new List<int> { ends[0] }, (BitArray)null), out bits, SelectionMode.Face);
            Assert.Equal(2, grown.Count);
        }

        [Fact]
        public void CoplanarAndRingSelections_OnTurnedGrids()
        {
            // A tilted plane: its vertices project back onto it only within rounding.
            var tilted = Shapes.Grid(4, 3);
            tilted.TransformVerts(Transform.Rotation(0.7, new Vector3d(1, 2, 3), Point3d.Origin), Enumerable.Range(0, tilted.Vertices.Length).ToList());
            BitArray bits;
            var coplanar = SelectCoplanar.Select(tilted, Tuple.Create(new List<int> { 0 }, new BitArray(tilted.Faces.Length)), SelectionMode.Face, out bits);
            Assert.Equal(Enumerable.Range(0, 6), coplanar.OrderBy(f => f));

            // A strip standing across z = 0: the ring through its middle face runs along the strip.
            var standing = Shapes.Grid(4, 2);
            standing.TransformVerts(Transform.Rotation(Math.PI / 2, Vector3d.XAxis, new Point3d(0, 0.5, 0)), Enumerable.Range(0, standing.Vertices.Length).ToList());
            int middle = Array.FindIndex(standing.Faces, f => f.Vertices.All(v => standing.Vertices[v].Location.X > 0.5 && standing.Vertices[v].Location.X < 2.5));
            var ring = Selection.SelectEdgeRingEdges(standing, Tuple.Create(new List<int> { middle }, new BitArray(standing.Faces.Length)), out bits, SelectionMode.Face);
            Assert.Equal(3, ring.Count);
        }
    }

    public class SymmetryTests
    {
        [Fact]
        public void MirrorAcrossX_SnapsTheCutAndMergesTheHalves()
        {
            // The right half of a box, open on x = 0 (its seam slightly off the plane).
            var mesh = Shapes.BoxMesh();
            for (int i = 0; i < 8; i++) if (mesh.Vertices[i].X < 0) mesh.Vertices[i] = new Point3f(0.05f, mesh.Vertices[i].Y, mesh.Vertices[i].Z);
            mesh.Faces[4] = new MeshFace(0, 0, 0, 0);
            mesh.Compact();
            var half = new Clay(mesh);
            var info = SymmetryInfo.Default;
            info.Axis = SymmetryAxis.X;
            info.Merge = true;

            var result = new SymmetryProcessor(half, ref info).Apply(true);

            Assert.Equal(12, result.Vertices.Length);
            Assert.Equal(10, result.Faces.Length);
            Assert.Equal(20, result.Edges.Length);
            Assert.True(result.IsSolid());
            Assert.True(result.Vertices.All(v => v.Location.X == -1 || v.Location.X == 0 || v.Location.X == 1));
            Assert.True(Shapes.VertexAt(result, -1, 1, 1) >= 0);
            Shapes.AssertConsistent(result);
        }
    }
}
