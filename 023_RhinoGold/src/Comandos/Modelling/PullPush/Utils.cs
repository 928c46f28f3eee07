using Rhino.Display;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Modelling.PullPush
{
    /// <summary>
    /// Preview helpers of the pull/push panel: the result brep drawn shaded and kept inside the view's bounding box.
    /// </summary>
    internal static class Utils
    {
        public static void DrawPreview(Brep brep, DrawEventArgs e, DisplayMaterial material)
        {
            if (brep == null)
                return;
            e.Display.DrawBrepShaded(brep, material ?? new DisplayMaterial());
            e.Display.DrawBrepWires(brep, System.Drawing.Color.Black);
        }

        public static void AddBBox(Brep brep, CalculateBoundingBoxEventArgs e)
        {
            if (brep != null)
                e.IncludeBoundingBox(brep.GetBoundingBox(false));
        }
    }
}
