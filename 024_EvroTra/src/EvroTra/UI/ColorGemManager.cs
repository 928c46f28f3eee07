/*
 * Counts sizes into tolerance buckets and turns sizes into colours and a legend image. Add either
 * adds one to the count of an existing key within 0.02 of the size or starts a new key.
 * ComputeToolbar renders one row per entry of a sorted size-to-count map through SpotToolbar,
 * tints each row with WheelColor of its size, stacks the rows and pads the stack to a square
 * bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace EvroTra.UI
{
    public class ColorGemManager
    {
        Dictionary<double, int> _dict;


        public ColorGemManager()
        {
            _dict = new Dictionary<double,int>();
        }

        /// <summary>
        /// Takes the first key, in enumeration order, that lies within 0.02 of size. For example,
        /// with key 1.50 present, Add(1.51) raises the count of 1.50, while Add(1.53) starts a new
        /// key 1.53 at count 1.
        /// </summary>
        public void Add(double size)
        {
            var found = false;
            var key = size;
            foreach (var pair in _dict)
            {
                if (Math.Abs(pair.Key - size) < 0.02)
                {
                    found = true;
                    key = pair.Key;
                    break;
                }
            }

            if (!found)
            {
                _dict.Add(size, 1);
            }
            else
            {
                int value;
                if (_dict.TryGetValue(key, out value))
                {
                    value++;
                    _dict.Remove(key);
                    _dict.Add(key, value);
                }
            }
        }

        /// <summary>
        /// Scales the size by 20 and wraps it into 0..255, then uses that value, 1.5 times it and
        /// twice it, each wrapped again, as red, green and blue. For example, 3.2 gives (64, 96,
        /// 128), and 15 gives 300, which wraps to 44, so (44, 66, 88).
        /// </summary>
        public static Color GetColor(double size)
        {
            var val = (int)(size * 20);
            while (val > 255)
                val -= 256; // circular, so make color smaller if too big
            while (val < 0)
                val += 256;
            var r = val;
            var g = (int)(val * 1.5);
            var b = val * 2;
            while (g > 255)
                g -= 256; // circular, so make color smaller if too big
            while (b > 255)
                b -= 256; // circular, so make color smaller if too big

            return Color.FromArgb(0, r, g, b);
        }


        /// <summary>
        /// Shifting by 0.5, wrapping into 0..2 and halving gives a wheel position in 0..1, whose
        /// six segments run red, yellow, green, cyan, blue, magenta and back to red. For example,
        /// 0.5 gives position 0.5 and cyan (0, 255, 255).
        /// </summary>
        public static Color WheelColor(double d)
        {
            d += 0.5;

            while (d < 0)
            {
                d += 2;
            }
            while (d > 2)
            {
                d -= 2;
            }

            d /= 2;

            if (d < 0 || d > 1) // color out of range [0..1]
            {
                return Color.Black;
            }

            // each of the six segments are interpolated between two primary colors, which are one or zero
            // the next two variables determine which two.
            var t = d; // position on the wheel in the range 0..1
            d = d * 6; // one of six segments. d is now floating point position in the sequence ranging 0..6

            double r = 1, g = 1, b = 1; // start with white

            // Each segment holds one channel at 1 and one at 0 and ramps the third linearly with
            // t, so neighbouring segments meet at the same colour.
            if (d < 1)
            {
                g = t / (1.0 / 6.0);
                b = 0;
            }
            else if (d < 2)
            {
                r = 1.0 - (t - 1.0 / 6.0) / (1.0 / 6.0);
                b = 0;
            }
            else if (d < 3)
            {
                r = 0;
                b = (t - 2.0 / 6.0) / (1.0 / 6.0);
            }
            else if (d < 4)
            {
                r = 0;
                g = 1.0 - (t - 0.5) / (1.0 / 6.0);
            }
            else if (d < 5)
            {
                r = (t - 4.0 / 6.0) / (1.0 / 6.0);
                g = 0;
            }
            else
            {
                b = 1.0 - (t - 5.0 / 6.0) / (1.0 / 6.0);
                g = 0;
            }

            return Color.FromArgb((int)(r * 255), (int)(g * 255), (int)(b * 255));
        }

        /// <summary>
        /// Returns null for an empty map rather than an empty bitmap.
        /// </summary>
        public static Bitmap ComputeToolbar(SortedDictionary<double, Int32> dictionary)
        {
            if (dictionary.Count == 0)
                return null;
            var keys = new List<double>(dictionary.Keys);

            // SortedDictionary keys ascend, so the last key is the largest size; every row is
            // sized against it, which gives all rows one shared width.
            var maxKey = keys[keys.Count - 1];




            var list = new List<Bitmap>();

            var totalY = 0;
            var totalX = 0;
            foreach (var pair in dictionary)
            {
                var b = SpotToolbar(pair.Key, maxKey, pair.Value, WheelColor(pair.Key));
                totalY += b.Height;
                // Because rows share one width, the last row's width is the width of the whole
                // stack.
                totalX = b.Width;

                list.Add(b);
            }

            var mergedBitmap = new Bitmap(totalX, totalY);

            var graphicsMerged = Graphics.FromImage(mergedBitmap);

            var y = 0;
            foreach (var b in list)
            {
                graphicsMerged.DrawImage(b, 0, y);
                y += b.Height;
            }
            if (mergedBitmap.Width > mergedBitmap.Height)
            {
                var squareResult = new Bitmap(mergedBitmap.Width, mergedBitmap.Width);
                var gg = Graphics.FromImage(squareResult);
                gg.DrawImage(mergedBitmap, mergedBitmap.Width - mergedBitmap.Width, 0);
                return squareResult;
            }
            else
            {
                var squareResult = new Bitmap(mergedBitmap.Height, mergedBitmap.Height);
                var gg = Graphics.FromImage(squareResult);
                // A tall stack is shifted right by the height-width difference, so it sits against
                // the right edge of the square.
                gg.DrawImage(mergedBitmap, mergedBitmap.Height - mergedBitmap.Width, 0);
                return squareResult;
            }
        }



        /// <summary>
        /// A row is a 50-pixel left margin holding the count, followed by 25 pixels per unit of the
        /// largest size, with a circle sized by this row's size centred in that space. For example,
        /// size 2 with max 4 gives a 150 by 50 bitmap, a 46-pixel circle at (71, 2), the size label
        /// at (96, 25) and the count at (25, 25). A size below 0.04 gives zero height, which Bitmap
        /// rejects.
        /// </summary>
        static Bitmap SpotToolbar(double xDiameter, double yMax, Int32 quantity, Color myColor)
        {
            var offsetSpace = 50;
            var yLengthPixels = (int)(xDiameter * 25);
            var xWidthPixels = (int)(yMax * 25);
            int thickLength = 2;
            var result = new Bitmap(xWidthPixels + offsetSpace, yLengthPixels);
            var gg = Graphics.FromImage(result);
            gg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            gg.FillRectangle(Brushes.Transparent, 0, 0, xWidthPixels + offsetSpace, yLengthPixels);
            // The fill is drawn at alpha 128, and the same square is stroked again at full opacity
            // after the labels.
            gg.FillEllipse(new SolidBrush(Color.FromArgb(128, myColor.R, myColor.G, myColor.B)),
                offsetSpace + ((xWidthPixels / 2) - (yLengthPixels / 2)) - thickLength - thickLength,
                thickLength,
                yLengthPixels - thickLength - 2,
                yLengthPixels - thickLength - 2);
            var font = new Font("Arial", 8, FontStyle.Italic);
            var font2 = new Font("Arial", 10, FontStyle.Italic);
            
            if (xDiameter < 1)
                font = new Font("Arial", 7, FontStyle.Italic);
            
            var stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Center;
            var xDiameterString = xDiameter.ToString("0.00");
            gg.DrawString(xDiameterString, font, Brushes.Black, offsetSpace + (xWidthPixels / 2) - (thickLength * 2), yLengthPixels / 2, stringFormat);

            // The count uses the invariant culture, while the size label above uses the current
            // culture.
            gg.DrawString(quantity.ToString(System.Globalization.CultureInfo.InvariantCulture), font2, Brushes.Black, offsetSpace / 2, yLengthPixels / 2, stringFormat);

            var b = new Pen(myColor);
            b.Width = 2f;
            gg.DrawEllipse(b,
                offsetSpace + ((xWidthPixels / 2) - (yLengthPixels / 2)) - thickLength - thickLength,
                thickLength,
                yLengthPixels - thickLength - 2,
                yLengthPixels - thickLength - 2);
            return result;
        }
    }
}
