/*
 * Models an output image size as a width and height, and derives from them an orientation, a
 * reduced aspect-ratio label and a thumbnail bitmap with that label drawn on it. It also reads or
 * writes the pair as a small XML file. Each change of size made through SetResolution sets both
 * dimensions, then recomputes the label, then redraws the thumbnail, because the drawing uses the
 * label. Load fills a fresh instance from a file's child elements and runs the same two steps.
 * Save writes the two values under a file name built from them in the plug-in's resolutions
 * folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;
using DevComponents.WinForms.Drawing;
using Extension_Library;

using Assets;
using EmbeddedStrings;

namespace RhinoGoldRenderStudio.Kernel
{
    public class Resolution
    {

        #region Variables

        public const string KEY_LIST_RESOLUTION = "Resolution";
        public const string KEY_WIDTH = "Width";
        public const string KEY_HEIGHT = "Height";

        public const string EXTENSION = "Resolution";
        #endregion

        private string _FilePath;

        #region CanvasSizes
        public enum Aspect
        {
            Landscape,
            Portrait,
            Square
        }

        private int _Width;
        private int _Height;
        private string _AspectRatio;
        private System.Drawing.Bitmap _Thumbnail;
        #endregion

        /// <summary>
        /// Used by Load, which assigns the fields itself before any size is known.
        /// </summary>
        private Resolution() { }

        /// <summary>
        /// Copies the path and size only; the label and thumbnail are rebuilt by SetResolution
        /// rather than taken from the source.
        /// </summary>
        public Resolution(Resolution resolution)
        {
            FilePath = resolution.FilePath;
            SetResolution(resolution.Width, resolution.Height);
        }

        public Resolution(int width, int height)
        {
            SetResolution(width, height);
        }

        /// <summary>
        /// The casts truncate toward zero, so 1920.9 by 1080.5 becomes 1920 by 1080.
        /// </summary>
        public Resolution(decimal width, decimal height)
            : this((int)width, (int)height)
        {

        }

        public string FilePath
        {
            get { return _FilePath; }
            private set { _FilePath = value; }
        }

        #region Gets and Sets

        public int Width
        {
            get { return _Width; }
            private set { _Width = value; }
        }

        public int Height
        {
            get { return _Height; }
            private set { _Height = value; }
        }

        public Aspect Orientation
        {
            get
            {
                // Example: 1920 by 1080 gives about 1.78, Landscape; 1080 by 1920 gives about
                // 0.56, Portrait; equal sides give exactly 1, Square.
                double ratio = (double)Width / (double)Height;

                if (ratio < 1) return Aspect.Portrait;
                if (Math.Abs(ratio - 1) < Double.Epsilon) return Aspect.Square;
                return Aspect.Landscape;
            }
        }

        public string Name
        {
            get { return string.Format(StringLookup.Get(17749), Width, Height); }
        }

        public string AspectRatio
        {
            get { return _AspectRatio; }
            private set { _AspectRatio = value; }
        }

        public Bitmap Thumbnail
        {
            get { return _Thumbnail; }
            private set { _Thumbnail = value; }
        }

        #endregion
        /// <summary>
        /// Load a <see cref="Resolution"/>.
        /// </summary>
        /// <param name="path">Full path to asset.</param>
        /// <param name="resolution"></param>
        public static bool Load(string path, out Resolution resolution)
        {
            // The instance is created before the path is checked, so the out value is non-null
            // even when false is returned.
            resolution = new Resolution
            {
                _FilePath = path
            };

            // Pelo Path podemos validar se o caminho n?o ? nullo e se examinando o IO.File e IO.Datectory se ? valido, retornando uma bool
            if (!path.IsValidPathAndExists()) return false;

            try
            {
                foreach (var e in XElement.Load(path).Elements())
                {
                    int temp;

                    if (e.Name == StringLookup.Get(14769))
                    {
                        // A value that does not parse leaves the dimension unchanged; if the
                        // element repeats, the last parsable value wins.
                        if (int.TryParse(e.Value, out temp))
                            resolution.Width = temp;
                    }
                    else if (e.Name == StringLookup.Get(14718))
                    {
                        if (int.TryParse(e.Value, out temp))
                            resolution.Height = temp;
                    }
                }

                // Label before thumbnail, the same order SetResolution uses, since the thumbnail
                // draws the label.
                resolution.UpdateAspectRatio();
                resolution.CreateEntry();

            }

            catch
            {
                // Any failure while reading the XML or drawing the thumbnail reports false, and
                // the partly filled instance still comes back through the out parameter.
                return false;
            }


            // Caso tudo d? certo, retornamos um valor Verdadeiro
            return true;
        }

        /// <summary>
        /// Save this <see cref="Resolution"/>.
        /// </summary>
        public bool Save()
        {
            // The same lookup string names both the file and the root element, and the name
            // carries the size, so saving the same size again targets the same file.
            var name = string.Format(StringLookup.Get(17764), Width, Height, StringLookup.Get(8525));
            var path = Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathResolutions, name);

            try
            {
                using (var write = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
                {
                    write.WriteStartDocument();
                    write.WriteStartElement(StringLookup.Get(8525));

                    // Invariant culture keeps the digits free of culture-specific formatting, so
                    // Load's integer parse reads them back.
                    write.WriteElementString(StringLookup.Get(14769), Width.ToString(CultureInfo.InvariantCulture));
                    write.WriteElementString(StringLookup.Get(14718), Height.ToString(CultureInfo.InvariantCulture));

                    write.WriteEndElement();
                    write.WriteEndDocument();
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        public void Reverse()
        {
            // For example, 1920 by 1080 becomes 1080 by 1920, turning Landscape into Portrait and
            // the label from 16 and 9 into 9 and 16.
            SetResolution(Height, Width);
        }

        public void SetResolution(int width, int height)
        {
            Width = width;
            Height = height;

            UpdateAspectRatio();
            CreateEntry();
        }

        public Resolution Duplicate()
        {
            return new Resolution(this);
        }

        /// <summary>
        /// Euclid's algorithm: for 1920 and 1080 the remainders run 840, 240, 120, 0, so the result
        /// is 120.
        /// </summary>
        private static int GCD(int a, int b)
        {
            int rem;

            while (b != 0)
            {
                rem = a % b;
                a = b;
                b = rem;
            }

            return a;
        }

        private Bitmap GetBitmapThumbnail()
        {
            switch (Orientation)
            {
                case Aspect.Landscape:
                    return ImageResources.Resolution_Landscape;

                case Aspect.Portrait:
                    return ImageResources.Resolution_Portrait;

                case Aspect.Square:
                    return ImageResources.Resolution_Square;

                default:
                    return ImageResources.Resolution_Square;
            }
        }

        private void CreateEntry()
        {
            // The text is drawn at a fixed 100 point size onto the bitmap chosen by orientation,
            // and the gradient brush spans only the measured text box.
            var font = new Font(StringLookup.Get(17787), 100f, FontStyle.Bold);
            var bitmap = GetBitmapThumbnail();
            var gradientFill = new GradientFill(Color.WhiteSmoke, Color.AntiqueWhite);

            var graphics = Graphics.FromImage(bitmap);
            var size = graphics.MeasureString(AspectRatio, font).ToSize();
            var brush = gradientFill.CreateBrush(new Rectangle(0, 0, size.Width, size.Height));
            // x centers the text horizontally; y divides the text height by 1.6 instead of 2, so
            // for a 200 pixel high bitmap and 100 pixel text, y is 100 minus 62.5, rounded to 38,
            // placing the text above the vertical center.
            var x = (int)Math.Round((bitmap.Width / 2d) - (size.Width / 2d));
            var y = (int)Math.Round((bitmap.Height / 2d) - (size.Height / 1.6));

            graphics.DrawString(AspectRatio, font, brush, x, y);
            // Only the Graphics is disposed; the bitmap is kept as the thumbnail.
            graphics.Dispose();

            Thumbnail = bitmap;
        }

        private void UpdateAspectRatio()
        {
            // gcd is a double, so the divisions below yield doubles, for example 1920/120 = 16 and
            // 1080/120 = 9.
            double gcd = GCD(Width, Height);

            // 1366 by 768 reduces to 683 by 384, so this size gets a fixed label from the lookup
            // table instead.
            if (Width == 1366 && Height == 768)
            {
                AspectRatio = StringLookup.Get(17798);
                return;
            }


            AspectRatio = string.Format(StringLookup.Get(17807), Width / gcd, Height / gcd);
        }
    }
}
