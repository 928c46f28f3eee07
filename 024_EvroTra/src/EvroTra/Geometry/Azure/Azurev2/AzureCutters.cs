using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using EvroTra.Objects;

namespace EvroTra.Geometry.Azure.Azurev2
{
    /// <summary>
    /// The cutters of an azure setting: under each gem, a cone from the gem's girdle that narrows by the
    /// inclination angle down to the cell's bottom vertex, no taller than the maximum height.
    /// </summary>
    public class AzureCutters
    {
        public AzureCutters()
        {
            BrepCutters = new Brep[0];
        }

        public AzureCutters(List<GemObject> gems, AzureVoronoi voronoi, double inclination, double maximumHeight, List<int> indexesGems)
        {
            var cutters = new List<Brep>();
            if (gems != null && voronoi != null)
            {
                for (int cell = 0; cell < voronoi.Cells.Count; cell++)
                {
                    int index = indexesGems != null && cell < indexesGems.Count ? indexesGems[cell] : cell;
                    if (index < 0 || index >= gems.Count || gems[index] == null) continue;
                    GemObject gem = gems[index];
                    Plane plane = gem.GetPlane();
                    double radius = gem.GetX() / 2.0;
                    Point3d bottom = cell < voronoi.BottomVertices.Count ? voronoi.BottomVertices[cell] : plane.Origin - plane.ZAxis * maximumHeight;
                    double depth = Math.Min(maximumHeight, Math.Abs((plane.Origin - bottom) * plane.ZAxis));
                    if (depth <= 0) continue;
                    double bottomRadius = Math.Max(0.0, radius - depth * Math.Tan(Rhino.RhinoMath.ToRadians(inclination)));
                    var top = new Circle(plane, radius).ToNurbsCurve();
                    var lower = new Circle(new Plane(plane.Origin - plane.ZAxis * depth, plane.XAxis, plane.YAxis), Math.Max(bottomRadius, 0.01)).ToNurbsCurve();
                    Brep cone = Brep.CreateFromLoft(new Curve[] { top, lower }, Point3d.Unset, Point3d.Unset, LoftType.Normal, false)?.FirstOrDefault();
                    if (cone != null) cutters.Add(cone.CapPlanarHoles(0.001) ?? cone);
                }
            }
            BrepCutters = cutters.ToArray();
        }

        public Brep[] BrepCutters { get; private set; }
    }
}
