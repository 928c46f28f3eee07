using System.Collections.Generic;
using System.Drawing;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>Preview drawing helpers for the display pipeline events.</summary>
    public static class Draw
    {
        public static class GeometryBase
        {
            /// <summary>Draws a brep shaded with the material and its wires in the colour.</summary>
            public static void DrawGeometry(Brep brep, DrawEventArgs e, Color wireColor, DisplayMaterial front, DisplayMaterial back, DisplayMaterial selected)
            {
                if (brep == null || e == null) return;
                e.Display.DrawBrepShaded(brep, front);
                e.Display.DrawBrepWires(brep, wireColor);
            }

            /// <summary>Draws the curves in the colour and thickness.</summary>
            public static void DrawGeometry(IEnumerable<Curve> curves, DrawEventArgs e, Color color, int thickness)
            {
                if (curves == null || e == null) return;
                foreach (var curve in curves)
                    if (curve != null) e.Display.DrawCurve(curve, color, thickness);
            }

            public static void IncludeBoundingBox(Brep brep, CalculateBoundingBoxEventArgs e)
            {
                if (brep == null || e == null) return;
                e.IncludeBoundingBox(brep.GetBoundingBox(false));
            }
        }
    }
}
