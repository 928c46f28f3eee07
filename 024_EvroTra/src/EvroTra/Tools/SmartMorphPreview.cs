using System.Collections.Generic;
using System.Linq;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Tools
{
    /// <summary>Draws a set of flowed geometry: breps and meshes shaded, with their wires, and curves.</summary>
    public class SmartMorphPreview
    {
        readonly List<GeometryBase> m_geometry;

        public SmartMorphPreview(IEnumerable<GeometryBase> geometry) { m_geometry = geometry.ToList(); }

        public void Draw(DrawEventArgs e, DisplayMaterial material, bool drawWires = true)
        {
            foreach (var g in m_geometry)
            {
                if (g is Brep brep)
                {
                    e.Display.DrawBrepShaded(brep, material);
                    if (drawWires) e.Display.DrawBrepWires(brep, material.Diffuse);
                }
                else if (g is Mesh mesh)
                {
                    e.Display.DrawMeshShaded(mesh, material);
                    if (drawWires) e.Display.DrawMeshWires(mesh, material.Diffuse);
                }
                else if (g is Curve curve)
                    e.Display.DrawCurve(curve, material.Diffuse);
            }
        }

        public void DrawGeometry(DrawEventArgs e, DisplayMaterial material, bool drawWires) { Draw(e, material, drawWires); }
    }
}
