using Extension_Library;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace EvroTra.Tools
{
    /// <summary>
    /// Render curve bitmap
    /// </summary>
    public static class GetCurveBitmap 
    {
        private const double _OffSetBitmapImage = 0.1;

        private const double _defaultThicknessPercentage = 0.03;
        private const int _defaultDegrees = 50;
        
        /// <summary>
        /// Default pen color
        /// </summary>
        public static readonly Color DefaultColor = Color.Brown;

        /// <summary>
        /// Gets Bitmap from a ringCurves list
        /// </summary>
        /// <param name="size"></param>
        /// <param name="crvs"></param>
        /// <param name="closed"></param>
        /// <returns></returns>
        public static Bitmap Get(Size size, List<Curve> crvs, bool closed = false)
        {
            return Get(size, crvs, DefaultColor , closed);
        }

        /// <summary>
        /// Gets Bitmap from a single Curve
        /// </summary>
        /// <param name="size"></param>
        /// <param name="crv"></param>
        /// <param name="closed"></param>
        /// <returns></returns>
        public static Bitmap Get(Size size, Curve crv, bool closed = false)
        {
            return Get(size, new List<Curve> { crv }, closed);
        }

        /// <summary>
        /// Gets Bitmap from a RingCurves list
        /// </summary>
        /// <param name="size"></param>
        /// <param name="crvs"></param>
        /// <param name="color"></param>
        /// <param name="closed"></param>
        /// <param name="penThickness"></param>
        /// <returns></returns>
        public static Bitmap Get(Size size , List<Curve> crvs, Color color , bool closed = false , int? penThickness = null)
        {

            // Curves must be present; an empty size returns no image.
            if (size.IsEmpty || crvs == null || crvs.Count < 0)
                return null;

            if (penThickness == null)
            {
                // The default pen is 3% of the larger side, e.g. a 200 by 100 image gets a pen of
                // 6 pixels.
                penThickness = Convert.ToInt32(Math.Max(size.Height, size.Width) * _defaultThicknessPercentage);
            }

            BoundingBox crvsbb = crvs.GetBoundingBox(false);                     // Get CrvsBoundigBox;

            double halfthick   = (double)penThickness.Value / 2;                 // Penthickness is taken in count
            double crvsBBWidth = Math.Abs(crvsbb.Max.X - crvsbb.Min.X);          // And number of Degrees
            double crvsBBHeigt = Math.Abs(crvsbb.Max.Y - crvsbb.Min.Y);

            double WidthDiv  = size.Width / crvsBBWidth;                         // Get Div of sizes between 
            double HeightDiv = size.Height / crvsBBHeigt;                        // Kernel Size and Curves bb

            // The smaller ratio fits both sides inside the image, and 0.1 is taken off (a tenth of a
            // ratio below 1, so it stays positive) so the drawing stays a little smaller than the frame.
            double fit = WidthDiv < HeightDiv ? size.Width / crvsBBWidth : size.Height / crvsBBHeigt;
            double scale = fit - _OffSetBitmapImage * Math.Min(fit, 1);
            

            // Half the pen width is the default margin so thick strokes are not cut at the edge.
            int moveWidth  = Convert.ToInt32(Math.Ceiling(halfthick));           // Get Translation distances in Width
            int moveHeight = Convert.ToInt32(Math.Ceiling(halfthick));           // and Height

                                                                                 // The curves could enlarge on bitmap 
            if (WidthDiv < HeightDiv)                                            // that kernel suggested, so we calculate when is 
            {                                                                    // enlarged and we correct translation
                // The axis that does not fill the image is centred, e.g. height 100, curve height
                // scaled to 40, gives an offset of 30.
                double hgt = crvsBBHeigt * scale;
                moveHeight = Convert.ToInt32(size.Height / 2d - hgt / 2d);
            }
            else
            {
                double wdt = crvsBBWidth * scale;
                moveWidth = Convert.ToInt32(size.Width / 2d - wdt / 2d);
            }
            

            Transform trScale = Transform.Scale(Plane.WorldXY, scale, scale, 1);                                // Get Scale transformation 

            // The curves are first moved so their box corner is at the origin, then scaled; the
            // product applies the move first.
            Transform trMove  = Transform.Translation(new Vector3d(-crvsbb.Min.X, -crvsbb.Min.Y, 0));           // Get Translation
            
            // Copies are transformed so the caller's curves stay unchanged.
            var temp = crvs.Select(x => x.DuplicateCurve()).ToList();
            bool transformation  = temp.Transform(trScale * trMove, false);                   // Get transformation for all Kernel Curves

            Pen RGbitmapsPen  = new Pen(color , penThickness.Value);                                          // Set parameters for the pen of the curve
            
            // The canvas is larger by one pen width so strokes near the edge still fit before the
            // final resize.
            Bitmap bitmap      = new Bitmap(size.Width + penThickness.Value, size.Height + penThickness.Value);               // Set the Size of the image
            using (Graphics graph = Graphics.FromImage(bitmap))
            {
                graph.SmoothingMode = SmoothingMode.AntiAlias;

                foreach (var crv in temp)
                {
                    try
                    {
                        // Each curve becomes 50 segments with both ends included, and DrawCurve
                        // fits a smooth line through these points.
                        double[] d = crv.DivideByCount(_defaultDegrees, true);
                        if (d == null)
                            continue;

                        List<PointF> points2d = d
                            .Select(x => crv.PointAt(x))
                            .Select(x => new PointF((float)x.X + moveWidth, (float)x.Y + moveHeight) )
                            .ToList();

                        // Repeating the first point closes the outline when the curve or the
                        // caller asks for a closed shape.
                        if (crv.IsClosed | closed)
                            points2d.Add(points2d[0]);

                        graph.DrawCurve(RGbitmapsPen, points2d.ToArray());
                    }
                    catch
                    { }
                }
            }

            // This is a workaround for solving Mirrored images 
            bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);

            // Create finals bitmap with right size
            Bitmap result = new Bitmap(bitmap, new Size(size.Width, size.Height));
            bitmap.Dispose();
            return result;

        }

        /// <summary>
        /// Gets Bitmap from a RingCurves list with penThickness definiton if needed
        /// </summary>
        /// <param name="size"></param>
        /// <param name="crvs"></param>
        /// <param name="closed"></param>
        /// <param name="penThickness"></param>
        /// <returns></returns>
        public static Bitmap Get(Size size, List<Curve> crvs, bool closed = false , int? penThickness = null)
        {
            return Get(size, crvs, DefaultColor ,closed, penThickness);
        }


    }
}
