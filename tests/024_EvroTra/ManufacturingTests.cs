using System;
using System.Collections.Generic;
using System.IO;
using EvroTra.Manufacturing.Export;
using EvroTra.Tools;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.EvroTraManufacturing
{
    /// <summary>The files the engraving exports write from the picked curves (what a cutter or plotter reads back).</summary>
    public class EngravingExportTests : IDisposable
    {
        readonly string file = Path.GetTempFileName();

        public void Dispose() => File.Delete(file);

        static ObjRef Picked(GeometryBase geometry)
        {
            var id = geometry is Curve curve ? RhinoDoc.ActiveDoc.Objects.AddCurve(curve) : RhinoDoc.ActiveDoc.Objects.AddPoint(((Rhino.Geometry.Point)geometry).Location);
            return new ObjRef(RhinoDoc.ActiveDoc.Objects.FindId(id));
        }

        /// <summary>Each curve is one path seen from the top, moved to the drawing's corner with Y pointing down; what is not a curve is left out.</summary>
        [Fact]
        public void Svg_has_one_path_per_curve_in_the_drawings_frame()
        {
            var objects = new List<ObjRef>
            {
                Picked(new PolylineCurve(new[] { new Point3d(10, 20, 0), new Point3d(14, 20, 0), new Point3d(14, 23, 0) })),
                Picked(new Rhino.Geometry.Point(new Point3d(50, 50, 0))),
            };
            Assert.True(SVG.ExportToSvg(objects, file));
            var svg = File.ReadAllText(file);
            Assert.Contains("width=\"4\" height=\"3\"", svg);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(svg, "<path "));
            Assert.Contains("d=\"M0 3 L4 3 L4 0\"", svg);
        }

        [Fact]
        public void Svg_with_no_curve_writes_nothing()
        {
            File.Delete(file);
            Assert.False(SVG.ExportToSvg(new List<ObjRef> { Picked(new Rhino.Geometry.Point(Point3d.Origin)) }, file));
            Assert.False(File.Exists(file));
        }

        /// <summary>HPGL plots in 40 units a millimetre: pen up to each curve's start, pen down along it.</summary>
        [Fact]
        public void Hpgl_plots_each_curve_pen_up_to_its_start_then_pen_down_along_it()
        {
            Assert.True(HPGL.CrearHPGL(file, new Curve[] { new LineCurve(new Point3d(1, 2, 0), new Point3d(1.2, 2, 0)) }));
            Assert.Equal("IN;SP1;PU40,80;PD44,80,48,80;PU;SP0;", File.ReadAllText(file));
        }
    }
}
