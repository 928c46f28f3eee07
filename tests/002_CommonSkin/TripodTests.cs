using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using CommonSkin.Tripod;
using EvroTra;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;
using Xunit;

namespace Tests.Skins
{
    [Collection("Skins")]
    public class TripodTests
    {
        public TripodTests()
        {
            RhinoGoldSettings.Settings.FolderUserFolder = Path.Combine(Path.GetTempPath(), "Tests.Skins");
        }

        static Mesh Tetrahedron(Point3d corner, double size)
        {
            var mesh = new Mesh();
            mesh.Vertices.Add(corner);
            mesh.Vertices.Add(corner + new Vector3d(size, 0, 0));
            mesh.Vertices.Add(corner + new Vector3d(0, size, 0));
            mesh.Vertices.Add(corner + new Vector3d(0, 0, size));
            mesh.Faces.AddFace(0, 2, 1);
            mesh.Faces.AddFace(0, 1, 3);
            mesh.Faces.AddFace(0, 3, 2);
            mesh.Faces.AddFace(1, 2, 3);
            return mesh;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AxisSystem_puts_the_tripod_60_px_from_the_top_right_corner_and_90_px_across(bool perspective)
        {
            var display = new DisplayPipeline();
            display.Viewport.Size = new Size(800, 600);
            display.Viewport.SetCameraLocations(Point3d.Origin, new Point3d(30, -80, 40));
            if (!perspective)
                display.Viewport.ChangeToParallelProjection(true);
            var tripod = new TripodGeometry();
            tripod.Meshes.Add(Tetrahedron(new Point3d(5, 5, 5), 2));
            tripod.Materials.Add(new DisplayMaterial());

            var axes = new AxisSystem(display, tripod);

            var onScreen = display.Viewport.GetTransform(CoordinateSystem.World, CoordinateSystem.Screen) * axes.Origin;
            Assert.Equal(740, onScreen.X, 6);
            Assert.Equal(60, onScreen.Y, 6);
            Assert.Equal(0, axes.Projection.DistanceTo(axes.Origin), 6);
            double pixelsPerUnit;
            display.Viewport.GetWorldToScreenScale(axes.Origin, out pixelsPerUnit);
            Assert.Equal(1 / pixelsPerUnit, axes.Scale, 9);

            var xform = axes.GettripodTransform(15.0);
            var box = tripod.GetBoundingBox();
            Assert.True((xform * box.Center).EpsilonEquals(axes.Origin, 1e-9));
            Assert.Equal(90, (xform * box.Max).DistanceTo(xform * box.Min) * pixelsPerUnit, 6);
        }

        [Fact]
        public void A_saved_tripod_reads_back_centred_on_the_origin_with_its_colours()
        {
            var doc = HostUtils.NewDocument();
            var red = new ObjectAttributes { MaterialSource = ObjectMaterialSource.MaterialFromParent, ObjectColor = Color.Red };
            var blue = new ObjectAttributes { MaterialSource = ObjectMaterialSource.MaterialFromParent, ObjectColor = Color.Blue };
            var fromLayer = new ObjectAttributes { MaterialSource = ObjectMaterialSource.MaterialFromLayer, LayerIndex = 3 };
            var objs = new List<RhinoObject>
            {
                doc.Objects.Find(doc.Objects.AddMesh(Tetrahedron(new Point3d(10, 0, 0), 1), red)),
                doc.Objects.Find(doc.Objects.AddMesh(Tetrahedron(new Point3d(13, 2, 0), 1), blue)),
                doc.Objects.Find(doc.Objects.AddMesh(Tetrahedron(new Point3d(11, 0, 4), 1), fromLayer)),
            };
            var name = "Tests-" + Guid.NewGuid().ToString("N");
            try
            {
                Assert.True(TripodGeometry.Save(name, objs));

                var tripod = new TripodGeometry(name);

                Assert.Equal(name, tripod.Name);
                Assert.True(tripod.IsValid());
                Assert.Equal(3, tripod.Count());
                Assert.Equal(Color.Red.ToArgb(), tripod.Materials[0].Diffuse.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), tripod.Materials[1].Diffuse.ToArgb());
                // Its layer is not in the file, so it is saved on layer 0, the default layer (black).
                Assert.Equal(Color.Black.ToArgb(), tripod.Materials[2].Diffuse.ToArgb());
                var box = tripod.GetBoundingBox();
                Assert.True(box.Center.EpsilonEquals(Point3d.Origin, 1e-5));
                Assert.Equal(new Vector3d(4, 3, 5), box.Diagonal);
                Assert.Equal(new Point3d(10, 0, 0), objs[0].Geometry.GetBoundingBox(true).Min);
            }
            finally
            {
                File.Delete(Path.Combine(RhinoGoldSettings.Settings.FolderTripods, name + ".3dm"));
            }
        }

        [Fact]
        public void Save_refuses_an_empty_selection_and_one_that_is_not_all_meshes()
        {
            var doc = HostUtils.NewDocument();
            var mesh = doc.Objects.Find(doc.Objects.AddMesh(Tetrahedron(Point3d.Origin, 1)));
            var point = doc.Objects.Find(doc.Objects.AddPoint(new Point3d(1, 2, 3)));
            var name = "Tests-" + Guid.NewGuid().ToString("N");

            Assert.False(TripodGeometry.Save(name, new List<RhinoObject>()));
            Assert.False(TripodGeometry.Save(name, new List<RhinoObject> { mesh, point }));
            Assert.False(File.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderTripods, name + ".3dm")));
        }

        [Fact]
        public void A_tripod_with_no_file_is_empty_and_not_valid()
        {
            var tripod = new TripodGeometry("Tests-" + Guid.NewGuid().ToString("N"));

            Assert.False(tripod.IsValid());
            Assert.Equal(0, tripod.Count());
            Assert.False(tripod.GetBoundingBox().IsValid);
        }

        [Fact]
        public void SetTripod_with_no_name_loads_the_Ring_tripod_and_remembers_its_name()
        {
            Tripod.SetTripod("");
            Tripod.Enabled = true;

            Assert.Equal("Ring", RhinoGoldSettings.Settings.TripodName);
            Assert.True(Tripod.Enabled);
            Tripod.Enabled = false;
            Assert.False(Tripod.Enabled);
        }
    }
}
