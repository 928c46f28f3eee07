using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Triangulation;
using Utils;
using Xunit;

namespace Tests.SmallUtils
{
    public class CircularListTests
    {
        [Fact]
        public void SetFirst_RotatesTheRingAndIndexesWrapFromTheNewFirst()
        {
            var list = new CircularList<int>(new[] { 1, 2, 3, 4, 5 });

            Assert.True(list.SetFirst(4));

            Assert.Equal(new[] { 4, 5, 1, 2, 3 }, list.ToList());
            Assert.True(list.FindByIndex(2, out int val));
            Assert.Equal(1, val);
            Assert.Equal(4, list.GetFirstValue());
        }

        [Fact]
        public void ReverseDirection_KeepsTheFirstAndWalksBackwards()
        {
            // As the bridge operation does: rotate to a, reverse when b is not next.
            var list = new CircularList<int>(new[] { 10, 20, 30, 40 });
            list.SetFirst(30);

            list.ReverseDirection();

            Assert.Equal(new[] { 30, 20, 10, 40 }, list.ToList());
            list.FindByIndex(1, out int next);
            Assert.Equal(20, next);
            list.SetFirst(10);
            Assert.Equal(new[] { 10, 40, 30, 20 }, list.ToList());
        }

        [Fact]
        public void MissingValueAndIndexPastTheEnd_AreRefusedAndLeaveTheRing()
        {
            var list = new CircularList<int>(new[] { 1, 2, 3 });

            Assert.False(list.SetFirst(7));
            Assert.False(list.FindByIndex(3, out int val));
            Assert.Equal(0, val);
            Assert.Equal(new[] { 1, 2, 3 }, list.ToList());
            Assert.Empty(new CircularList<int>(new int[0]).ToList());
        }

        [Fact]
        public void ALoneValue_ListsOnceAndAMissingValueIsRefused()
        {
            var list = new CircularList<int>(new[] { 7 });

            Assert.Equal(new[] { 7 }, list.ToList());
            Assert.False(list.SetFirst(8));
            Assert.True(list.SetFirst(7));
        }
    }

    public class PolygonTriangulationTests
    {
        static double SignedArea(Point3f[] pts, List<int> t)
        {
            Point3f a = pts[t[0]], b = pts[t[1]], c = pts[t[2]];
            return ((b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X)) / 2.0;
        }

        [Fact]
        public void ConcavePolygon_GivesNMinus2TrianglesCoveringItsArea()
        {
            // Dart with a reflex corner at (2,1): fanning from vertex 0 would leave the polygon.
            var pts = new[] { new Point3f(0, 0, 0), new Point3f(4, 0, 0), new Point3f(4, 4, 0), new Point3f(2, 1, 0), new Point3f(0, 4, 0) };

            List<List<int>> tris = new PolygonTriangulation(pts, Plane.WorldXY).Triangulate();

            Assert.Equal(3, tris.Count);
            Assert.All(tris, t => Assert.Equal(3, t.Count));
            Assert.All(tris, t => Assert.True(SignedArea(pts, t) > 0));
            Assert.Equal(10.0, tris.Sum(t => SignedArea(pts, t)), 6);
        }

        [Fact]
        public void LShapeInATiltedPlane_IsTriangulatedInThatPlane()
        {
            // L shape (area 3) drawn in the plane x = 5, seen from +X (plane axes Y, Z).
            var flat = new[] { new Point2d(0, 0), new Point2d(2, 0), new Point2d(2, 1), new Point2d(1, 1), new Point2d(1, 2), new Point2d(0, 2) };
            var pts = flat.Select(p => new Point3f(5, (float)p.X, (float)p.Y)).ToArray();
            var plane = new Plane(new Point3d(5, 0, 0), Vector3d.YAxis, Vector3d.ZAxis);

            List<List<int>> tris = new PolygonTriangulation(pts, plane).Triangulate();

            var inPlane = flat.Select(p => new Point3f((float)p.X, (float)p.Y, 0)).ToArray();
            Assert.Equal(4, tris.Count);
            Assert.All(tris, t => Assert.True(SignedArea(inPlane, t) > 0));
            Assert.Equal(3.0, tris.Sum(t => SignedArea(inPlane, t)), 6);
        }

        [Fact]
        public void ClockwisePolygon_FindsNoEarAndIsFannedFromTheFirstVertex()
        {
            var pts = new[] { new Point3f(0, 0, 0), new Point3f(0, 1, 0), new Point3f(1, 1, 0), new Point3f(1, 0, 0) };

            List<List<int>> tris = new PolygonTriangulation(pts, Plane.WorldXY).Triangulate();

            Assert.Equal(new[] { 0, 1, 2 }, tris[0]);
            Assert.Equal(new[] { 0, 2, 3 }, tris[1]);
            Assert.Equal(2, tris.Count);
        }
    }

    public class ArrayToolsTests
    {
        [Fact]
        public void AddItemToArrayAlloc2_DoublesAndStoresAtTheOldLength()
        {
            int[] edges = { 7, 8 };

            ArrayTools.AddItemToArrayAlloc2(ref edges, 9);

            Assert.Equal(new[] { 7, 8, 9, 0 }, edges);
        }

        [Fact]
        public void AddItemArray_JoinsInOrder_AndANullArrayGivesTheNewItems()
        {
            int[] first = { 1, 2 };
            int[] more = { 3, 4, 5 };
            int[] none = null;

            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, ArrayTools.AddItemArray(ref first, more));
            Assert.Equal(new[] { 1, 2 }, first);
            Assert.Same(more, ArrayTools.AddItemArray(ref none, more));
        }
    }

    public class ParallelVectorsComparerTests
    {
        [Fact]
        public void Distinct_MergesVectorsWithin18DegreesButNotOppositeOnes()
        {
            double a10 = 10 * Math.PI / 180, a20 = 20 * Math.PI / 180;
            var vectors = new[]
            {
                new Vector3d(1, 0, 0), new Vector3d(5, 0, 0), new Vector3d(Math.Cos(a10), Math.Sin(a10), 0),
                new Vector3d(-1, 0, 0), new Vector3d(Math.Cos(a20), Math.Sin(a20), 0), new Vector3d(0, 0, 2),
            };

            List<Vector3d> distinct = vectors.Distinct(new ParallelVectorsComparer()).ToList();

            Assert.Equal(4, distinct.Count);
            Assert.Equal(new Vector3d(-1, 0, 0), distinct[1]);
            Assert.False(new ParallelVectorsComparer(5 * Math.PI / 180).Equals(vectors[0], vectors[2]));
        }
    }

    public class EnumDescriptionTests
    {
        enum Finish
        {
            [Description("High polish")] Polished,
            Matte
        }

        [Fact]
        public void GivesTheDescriptionOrElseTheMemberName()
        {
            Assert.Equal("High polish", EnumDescription.GetEnumDescription(Finish.Polished));
            Assert.Equal("Matte", EnumDescription.GetEnumDescription(Finish.Matte));
        }
    }

    public class RhinoLayerTests
    {
        [Fact]
        public void GetLayerFromDocumentObject_ScansTheLayersForTheObject()
        {
            RhinoDoc doc = RhinoDoc.ActiveDoc;
            doc.Layers.Add("Utils empty " + Guid.NewGuid(), Color.Blue);
            int gems = doc.Layers.Add("Utils gems " + Guid.NewGuid(), Color.Red);
            ObjectAttributes attrs = doc.CreateDefaultAttributes();
            attrs.LayerIndex = gems;
            Guid id = doc.Objects.AddPoint(new Point3d(1, 2, 3), attrs);

            Assert.Equal(doc.Layers[gems].Name, RhinoLayer.GetLayerFromDocumentObject(id).Name);
            Assert.Null(RhinoLayer.GetLayerFromDocumentObject(Guid.NewGuid()));
        }
    }

    public class StyleTests
    {
        [Fact]
        public void SetStyleColor_ColoursTextAndGivesUserControlsAContrastingBackground()
        {
            var label = new Label();
            var dark = new UserControl();
            var light = new UserControl();

            label.SetStyleColor(Color.White);
            dark.SetStyleColor(Color.White);
            light.SetStyleColor(Color.FromArgb(22, 22, 22));

            Assert.Equal(Color.White, label.ForeColor);
            Assert.Equal(Color.FromArgb(22, 22, 22).ToArgb(), dark.BackColor.ToArgb());
            Assert.Equal(Color.Gainsboro, light.BackColor);
        }

        [Fact]
        public void SetStyleColor_OnASlider_RestylesTheSharedSliderBackground()
        {
            var renderer = new Office2007Renderer();
            GlobalManager.Renderer = renderer;
            var slider = new DevComponents.DotNetBar.Controls.Slider();

            slider.SetStyleColor(Color.White);

            Assert.Equal(Color.White, slider.ForeColor);
            var blend = renderer.ColorTable.Slider.Default.PartBackground.Colors;
            Assert.Equal(new[] { Color.White, Color.Gainsboro }, blend.Select(b => b.Color));
            Assert.Equal(new[] { 0f, 1f }, blend.Select(b => b.Position));
        }

        [Fact]
        public void SliderColorTable_SetsDarkCyanTrackAndPartInEveryState()
        {
            var renderer = new Office2007Renderer();
            GlobalManager.Renderer = renderer;

            SliderColorTable.ColorTable();

            var slider = renderer.ColorTable.Slider;
            Assert.Equal(Color.DarkCyan, slider.Pressed.TrackLineColor);
            Assert.Equal(Color.DarkCyan, slider.MouseOver.PartForeColor);
        }
    }
}
