using Rhino.Geometry;
using System.Collections.Generic;
using System.Drawing;

namespace RhinoEmboss.Kernel
{
    public static class ToPointFOneLevel
    {
        /// <summary>
        /// Convert <see cref="Rhino.Geometry.Polyline"/> nested curves to <see cref="System.Drawing.PointF"/> nested curves
        /// </summary>
        /// <param name="nestedCurve">Nested curve structure to convert</param>
        /// <param name="pixelSizeInMM">Pixel size, in document units</param>
        /// <param name="bboxCurves">Bounding box of the values</param>
        /// <returns>A new instance of <see cref="NestedPointFOneLevel"/> with the adecuate values.</returns>
        public static NestedPointFOneLevel ConvertToPointFOneLevel(NestedCurvesOneLevel nestedCurve, float pixelSizeInMM, BoundingBox bboxCurves)
        {
            PointF[] pointF;
            Polyline polyline;

            NestedPointFOneLevel result;

            result = new NestedPointFOneLevel();
            if(nestedCurve.TopCurve.TryGetPolyline(out polyline))
            {
                // The outline is in world units; true drops the closing point that repeats the
                // first one.
                result.TopCurve = PolylineToPointArray(polyline, pixelSizeInMM, bboxCurves, true);
            }

            // Inner curves that cannot be read as a polyline are skipped, so InsideCurves may hold
            // fewer entries than the source.
            foreach (PolylineCurve curve in nestedCurve.InsideCurves)
            {
                if (curve.TryGetPolyline(out polyline))
                {
                    pointF = PolylineToPointArray(polyline, pixelSizeInMM, bboxCurves, true);
                    result.InsideCurves.Add(pointF);
                }
            }            
            return result;
        }

        /// <summary>
        /// Convert a <see cref="Rhino.Geometry.Polyline"/> structure to an array of <see cref="System.Drawing.PointF"/>.
        /// </summary>
        /// <param name="polyline"><see cref="Rhino.Geometry.Polyline"/> Structure to convert.</param>
        /// <param name="pixelMM">Pixel size in MM</param>
        /// <param name="bbox">Bounding box of the curves</param>
        /// <returns>An array of <see cref="System.Drawing.PointF"/></returns>
        public static PointF[] PolylineToPointArray(Polyline polyline, double pixelMM, BoundingBox bbox, bool deleteLastRepeated)
        {
            List<PointF> lpt;

            lpt = new List<PointF>();
            // Translate before scaling so the bounding box corner ends up at pixel (0, 0).
            polyline.Transform(Transform.Translation(-bbox.Min.X, -bbox.Min.Y, 0 ));
            double factor = (1 / pixelMM);
            // Z is scaled too, although only X and Y are kept below.
            polyline.Transform(Transform.Scale(Plane.WorldXY, factor, factor, factor));
            
            foreach(Point3d pt in polyline)
            {
                lpt.Add(new PointF((float)pt.X, (float)pt.Y));
            }

            if (deleteLastRepeated)
            {
                // Reading lpt[0] fails on an empty polyline. The comparison is exact float
                // equality, so only an exactly repeated closing point is removed.
                if (lpt[0] == lpt[(lpt.Count - 1)])
                {
                    lpt.RemoveAt(lpt.Count - 1);
                }
            }
            return lpt.ToArray();
        }
    }
}
