// Stand-in for the CAD host SDK's Rhino.DocObjects.DetailViewObject: a detail on a layout page, with its own viewport.
using System;
using Rhino.Display;
using Rhino.Geometry;

namespace Rhino.DocObjects
{
    public class DetailViewObject
    {
        internal DetailViewObject(string title, Point2d corner0, Point2d corner1)
        {
            Viewport = new RhinoViewport { Name = title };
            Corner0 = corner0;
            Corner1 = corner1;
        }

        public Guid Id { get; } = Guid.NewGuid();
        public RhinoViewport Viewport { get; }
        public Point2d Corner0 { get; }
        public Point2d Corner1 { get; }

        /// <summary>The detail's outline on its page (the rectangle between its corners).</summary>
        public GeometryBase DetailGeometry =>
            new PolylineCurve(new[] { new Point3d(Corner0.X, Corner0.Y, 0), new Point3d(Corner1.X, Corner0.Y, 0), new Point3d(Corner1.X, Corner1.Y, 0), new Point3d(Corner0.X, Corner1.Y, 0), new Point3d(Corner0.X, Corner0.Y, 0) });

        /// <summary>Applies the viewport's changes to the detail; the stand-in's viewport is the detail's own, so they already are.</summary>
        public bool CommitViewportChanges() { return true; }
    }
}
