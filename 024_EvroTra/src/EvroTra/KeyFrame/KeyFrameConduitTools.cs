using System.Collections.Generic;
using System.Drawing;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.KeyFrame
{
    /// <summary>Helpers of the key-frame preview conduit: the moved copies of the animated objects are drawn and kept in the view's box.</summary>
    public static class KeyFrameConduitTools
    {
        public static void IncludeInBoundingBox(GeometryBase geometry, CalculateBoundingBoxEventArgs e)
        {
            if (geometry != null)
                e.IncludeBoundingBox(geometry.GetBoundingBox(true));
        }

        /// <summary>Includes each geometry moved by the transform of the same index.</summary>
        public static void IncludeInBoundingBox(List<GeometryBase> geometries, List<Transform> transforms, CalculateBoundingBoxEventArgs e)
        {
            for (int i = 0; i < geometries.Count && i < transforms.Count; i++)
                if (geometries[i] != null)
                    e.IncludeBoundingBox(geometries[i].GetBoundingBox(transforms[i]));
        }

        /// <summary>Draws a copy of the geometry moved by the transform, shaded with the material (with its wires when asked).</summary>
        public static void DrawGeometry(GeometryBase geometry, DrawEventArgs e, DisplayMaterial material, Transform transform, bool drawWires)
        {
            if (geometry == null)
                return;
            var moved = geometry.Duplicate();
            moved.Transform(transform);
            var color = material?.Diffuse ?? Color.Black;
            switch (moved)
            {
                case Mesh mesh:
                    e.Display.DrawMeshShaded(mesh, material);
                    if (drawWires) e.Display.DrawMeshWires(mesh, color);
                    break;
                case Brep brep:
                    e.Display.DrawBrepShaded(brep, material);
                    if (drawWires) e.Display.DrawBrepWires(brep, color);
                    break;
                case Extrusion extrusion:
                    var asBrep = extrusion.ToBrep();
                    e.Display.DrawBrepShaded(asBrep, material);
                    if (drawWires) e.Display.DrawBrepWires(asBrep, color);
                    break;
                case Curve curve:
                    e.Display.DrawCurve(curve, color);
                    break;
            }
        }
    }
}
