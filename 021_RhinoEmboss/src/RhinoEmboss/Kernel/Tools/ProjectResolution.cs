/*
 * Picks a pixel size whose proportions follow a width and height in millimetres and whose pixel
 * count first reaches factor million.
 */
using System;
using System.Drawing;

namespace RhinoEmboss.Kernel.Tools
{
    public static class ProjectResolution
    {
        private const long Resolution = 1000000;
        public static void GetProjectResolution(double xMm, double yMm, double factor, out Size sizePicture)
        {
            var localXMm = Round(xMm);
            var localYMm = Round(yMm);
            sizePicture = new Size(0,0);
            if (localXMm <= 0) return;
            if (localYMm <= 0) return;

            double xFactor = 1.0, yFactor = 1.0;

            if (localXMm > localYMm) yFactor = localYMm / localXMm;
            if (localXMm < localYMm) xFactor = localXMm / localYMm;
            long finalFactor;
            var size = 1;
            int xAxis, yAxis;
            // Grows size by one until xAxis·yAxis reaches factor·1,000,000; the longer side gets
            // size/2 pixels. Example: 20×10 mm with factor 1 ends at 1415×707.
            do
            {
                xAxis = (int)(size * 0.5 * xFactor);
                yAxis = (int)(size * 0.5 * yFactor);
                finalFactor = xAxis * yAxis;
                size++;
            } while (finalFactor < factor * Resolution);
            sizePicture = new Size(xAxis, yAxis);
        }

        /// <summary>
        /// Rounds up to the next 0.05, e.g. 12.31 becomes 12.35.
        /// </summary>
        private static double Round(double number)
        {
            var round = Math.Ceiling(number * 20);
            if (Math.Abs(round - 0) < double.Epsilon) return 0;
            return round / 20;
        }
    }
}
