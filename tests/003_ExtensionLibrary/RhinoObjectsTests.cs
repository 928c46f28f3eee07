using System;
using System.Collections.Generic;
using Color = System.Drawing.Color;
using System.Linq;
using Extension_Library;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.ExtensionLibrary
{
    public class RhinoObjectsTests
    {
        static Curve Polyline(params double[] xy)
        {
            var pts = new List<Point3d>();
            for (int i = 0; i < xy.Length; i += 2) pts.Add(new Point3d(xy[i], xy[i + 1], 0));
            return Curve.CreateControlPointCurve(pts, 1);
        }

        // A closed tetrahedron; outward faces unless inward is asked for.
        static Mesh Tetra(bool inward)
        {
            var m = new Mesh();
            m.Vertices.Add(0, 0, 0); m.Vertices.Add(1, 0, 0); m.Vertices.Add(0, 1, 0); m.Vertices.Add(0, 0, 1);
            m.Faces.AddFace(0, 2, 1); m.Faces.AddFace(0, 1, 3); m.Faces.AddFace(0, 3, 2); m.Faces.AddFace(1, 2, 3);
            if (inward) m.Flip(true, true, true);
            return m;
        }

        [Fact]
        public void CenterAndUnitize_PutsTheBoxBottomCentreAtOriginWithUnitSizeCounterClockwise()
        {
            var crv = Polyline(2, 1, 2, 3, 6, 3, 6, 1, 2, 1); // clockwise, X 2..6, Y 1..3
            Assert.True(crv.CenterAndUnitize());
            var box = crv.GetBoundingBox(true);
            Assert.Equal(-0.5, box.Min.X, 6); Assert.Equal(0.5, box.Max.X, 6);
            Assert.Equal(0, box.Min.Y, 6); Assert.Equal(1, box.Max.Y, 6);
            Assert.Equal(CurveOrientation.CounterClockwise, crv.ClosedCurveOrientation(Plane.WorldXY));

            var flat = Polyline(0, 0, 5, 0);
            Assert.False(flat.CenterAndUnitize());
            Assert.Equal(5, flat.PointAtEnd.X, 9);
            Assert.False(((Curve)null).CenterAndUnitize());
        }

        [Fact]
        public void CloseCurve_JoinsAnArchBulgingTowardMinusY()
        {
            var open = Polyline(0, 0, 4, 0);
            var closed = open.CloseCurve(1);
            Assert.True(closed.IsClosed);
            Assert.Equal(-1, closed.GetBoundingBox(true).Min.Y, 2);

            Assert.Same(closed, closed.CloseCurve(1));
        }

        [Fact]
        public void GetTangent_UsesTheCentralDifferenceAndNudgesEndParameters()
        {
            var arch = Curve.CreateControlPointCurve(new[] { new Point3d(0, 0, 0), new Point3d(1, 1, 0), new Point3d(2, 0, 0) }, 2);
            var mid = arch.GetTangent(arch.Domain.Mid);
            Assert.Equal(1, mid.X, 6); Assert.Equal(0, mid.Y, 6);

            var start = arch.GetTangent(arch.Domain.Min);
            Assert.Equal(1, start.Length, 9);
            Assert.Equal(Math.Sqrt(0.5), start.Y, 3);
        }

        [Fact]
        public void CustomOffset_BlendsTheDistanceFromStartToEnd()
        {
            var line = new Line(new Point3d(0, 0, 0), new Point3d(10, 0, 0)).ToNurbsCurve();
            var offset = line.CustomOffset(1, 2, Vector3d.ZAxis);
            Assert.Equal(1, offset.PointAtStart.Y, 3);
            Assert.Equal(2, offset.PointAtEnd.Y, 3);
            Assert.Equal(0, offset.PointAtStart.X, 3);
            Assert.Equal(10, offset.PointAtEnd.X, 3);
        }

        [Fact]
        public void GetBoundingBox_UnionsTheItemsAndSkipsNulls()
        {
            var items = new GeometryBase[] { Polyline(0, 0, 1, 2), null, Tetra(false) };
            var box = items.GetBoundingBox();
            Assert.Equal(new Point3d(0, 0, 0), box.Min);
            Assert.Equal(new Point3d(1, 2, 1), box.Max);

            Assert.False(new GeometryBase[0].GetBoundingBox().IsValid);
            var nested = new[] { items, new GeometryBase[] { Polyline(-1, 0, 0, 0) } };
            Assert.Equal(-1, nested.GetBoundingBox().Min.X, 9);
        }

        [Fact]
        public void Transform_MovesEveryItemAndTurnsInwardMeshesOutward()
        {
            var mesh = Tetra(true);
            Assert.Equal(-1, mesh.SolidOrientation());
            Assert.True(new GeometryBase[] { mesh, null }.Transform(Rhino.Geometry.Transform.Translation(5, 0, 0), true));
            Assert.Equal(1, mesh.SolidOrientation());
            Assert.Equal(5, mesh.GetBoundingBox(true).Min.X, 6);

            var untouched = Tetra(true);
            new GeometryBase[] { untouched }.Transform(Rhino.Geometry.Transform.Identity);
            Assert.Equal(-1, untouched.SolidOrientation());
        }

        [Fact]
        public void Flip_FlipsMeshesButReportsUnsupportedTypes()
        {
            var mesh = Tetra(false);
            Assert.False(new GeometryBase[] { mesh, Polyline(0, 0, 1, 0) }.Flip());
            Assert.Equal(-1, mesh.SolidOrientation());
            Assert.True(new GeometryBase[] { mesh }.Flip());
            Assert.False(((IEnumerable<GeometryBase>)null).Flip());
        }

        [Fact]
        public void CreateMeshes_SplitsMeshesFromCurvesAndDropsOtherTypes()
        {
            var source = Tetra(false);
            var input = new GeometryBase[] { source, Polyline(0, 0, 1, 0), new Point(new Point3d(1, 1, 1)) };
            List<Mesh> meshes;
            List<Curve> curves;
            var combined = input.CreateMeshes(out meshes, out curves);
            Assert.Equal(4, combined.Vertices.Count);
            Assert.Single(meshes);
            Assert.NotSame(source, meshes[0]);
            Assert.Single(curves);

            var empty = ((IEnumerable<GeometryBase>)null).ToMesh(out meshes, out curves);
            Assert.Equal(0, empty.Vertices.Count);
            Assert.Empty(meshes);
            Assert.Empty(curves);
        }

        [Fact]
        public void ToMesh_WeldsAMeshInPlaceAndRejectsOtherTypes()
        {
            var mesh = new Mesh();
            // Two triangles on a square, each with its own copies of the shared corners.
            foreach (var p in new[] { new Point3d(0, 0, 0), new Point3d(1, 0, 0), new Point3d(1, 1, 0), new Point3d(0, 0, 0), new Point3d(1, 1, 0), new Point3d(0, 1, 0) })
                mesh.Vertices.Add(p);
            mesh.Faces.AddFace(0, 1, 2);
            mesh.Faces.AddFace(3, 4, 5);

            var result = mesh.ToMesh(MeshingParameters.Default);
            Assert.Same(mesh, result);
            Assert.Equal(4, mesh.Vertices.Count);
            Assert.Equal(2, mesh.Faces.Count);

            Assert.Null(Polyline(0, 0, 1, 0).ToMesh(MeshingParameters.Default));
        }

        [Fact]
        public void Duplicate_CopiesItemsSkippingNullsAndCopiesDictionaries()
        {
            var curve = Polyline(0, 0, 1, 0);
            var copies = new[] { curve, null }.Duplicate().ToList();
            Assert.Single(copies);
            Assert.NotSame(curve, copies[0]);

            var dic = new ArchivableDictionary { Version = 3, Name = "n" };
            dic.Set("k", 2.5);
            var copy = dic.Duplicate();
            Assert.Equal(3, copy.Version);
            Assert.Equal("n", copy.Name);
            Assert.Equal(2.5, copy["k"]);
        }

        [Fact]
        public void FlowByCurve_RefusesGeometryWithoutWidth()
        {
            var target = Polyline(0, 5, 4, 5);
            Assert.False(new GeometryBase[] { new Point(new Point3d(1, 1, 1)) }.FlowByCurve(target));
            Assert.False(((IEnumerable<GeometryBase>)null).FlowByCurve(target));
        }

        [Fact]
        public void AddToDoc_DrawsPlaneAxesAsColouredGroupedLines()
        {
            var doc = Rhino.RhinoDoc.ActiveDoc;
            var ids = Plane.WorldXY.AddToDoc(5);
            Assert.Equal(3, ids.Count);
            var objs = ids.Select(id => doc.Objects.Find(id)).ToList();
            Assert.Equal(new[] { Color.Red, Color.Green, Color.Blue }, objs.Select(o => o.Attributes.ObjectColor));
            Assert.All(objs, o => Assert.Equal(ObjectColorSource.ColorFromObject, o.Attributes.ColorSource));
            Assert.All(objs, o => Assert.Equal(5, ((Curve)o.Geometry).GetLength(), 6));
            var group = objs[0].Attributes.GetGroupList().Single();
            Assert.All(objs, o => Assert.Contains(group, o.Attributes.GetGroupList()));

            Assert.Equal(Guid.Empty, ((GeometryBase)null).AddToDoc());
            Assert.Equal(Guid.Empty, Point3d.Unset.AddToDoc(Color.Red));
        }

        [Fact]
        public void AddFacesToDoc_CopiesEachFaceWithItsOwnVertices()
        {
            var mesh = new Mesh();
            for (int i = 0; i < 5; i++) mesh.Vertices.Add(i, i % 2, 0);
            mesh.Faces.AddFace(0, 1, 2, 3);
            mesh.Faces.AddFace(2, 3, 4);
            var id = mesh.AddFacesToDoc(new[] { 0, 1 }, Color.Orange);
            var added = (Mesh)Rhino.RhinoDoc.ActiveDoc.Objects.Find(id).Geometry;
            Assert.Equal(7, added.Vertices.Count);
            Assert.True(added.Faces[0].IsQuad);
            Assert.True(added.Faces[1].IsTriangle);
            Assert.Equal(mesh.Vertices[4], added.Vertices[added.Faces[1].C]);
        }

        [Fact]
        public void AddToDocWithRandomColor_GivesTransparentChangingColours()
        {
            Color first, second;
            Polyline(0, 0, 1, 0).AddToDocWithRandomColor(out first);
            Polyline(0, 0, 1, 0).AddToDocWithRandomColor(out second);
            Assert.Equal(0, first.A);
            Assert.NotEqual(first, second);
        }

        [Fact]
        public void ReplaceGeometryInActiveDoc_ThrowsOnCountMismatch()
        {
            var ex = Assert.Throws<Exception>(() => new GeometryBase[] { Polyline(0, 0, 1, 0) }.ReplaceGeometryInActiveDoc(new Guid[0]));
            Assert.Equal("Non matching object count", ex.Message);
        }
    }
}
