/*
 * Moves height and image data between 16-bit grayscale TIFF files, ushort or float arrays and GDI+
 * bitmaps, and renders Rhino viewport previews. Every array here is indexed [column, row], so
 * GetLength(0) is the image width and GetLength(1) its height; the TIFF writers emit scanlines
 * along the second index and GetTiffData fills it the same way. The three TIFF writers set the
 * same tag block and differ only in where samples come from and how they are scaled into 0–65535.
 * The preview methods temporarily hide objects, grid and axes and move the camera, then show the
 * hidden objects, turn grid and axes on and reset the camera location after drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using Orientation = BitMiracle.LibTiff.Classic.Orientation;
using Resources;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;

namespace RhinoEmboss.Kernel.Tools
{
    public static class Graphical
    {
        /// <summary>
        /// Number of distinct 24-bit RGB values (256 × 256 × 256); DoubleToColor scales a fraction
        /// by it to get a packed RGB integer.
        /// </summary>
        public const long RgbMax = 16777216;
        /// <summary>
        /// Returns a grayscale image of the same size; null input gives null, and the original is
        /// only read, never changed.
        /// </summary>
        public static Bitmap GrayScale(Bitmap original)
        {
            if (original == null) return null;
            // The source is drawn through a colour matrix that gives every output channel 0.3·R +
            // 0.59·G + 0.11·B of the source pixel and passes alpha through, so the three channels
            // come out equal; pure red becomes a gray at about 30% intensity.
            var newBitmap = new Bitmap(original.Width, original.Height);

            // Get a graphics object from the new image
            var g = Graphics.FromImage(newBitmap);

            // Create the grayscale ColorMatrix
            var colorMatrix = new ColorMatrix(new[] {
                new[] {.3f, .3f, .3f, 0, 0},
                new[] {.59f, .59f, .59f, 0, 0},
                new[] {.11f, .11f, .11f, 0, 0},
                new float[] {0, 0, 0, 1, 0},
                new float[] {0, 0, 0, 0, 1}
            });

            //create some image attributes
            var attributes = new ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            //draw the original image on the new image using the grayscale color matrix
            g.DrawImage(original, new Rectangle(0, 0, newBitmap.Width, newBitmap.Height),
                        0, 0, newBitmap.Width, newBitmap.Height, GraphicsUnit.Pixel, attributes);

            //dispose the Graphics object
            g.Dispose();
            return new Bitmap(newBitmap);
        }

        /// <summary>
        /// Reads the data from a 16-bit Grayscale tiff image
        /// </summary>
        /// <param name="filepath">the absolute path of the file</param>
        /// <returns>returns a 2-dimensional array of ushorts with the original values from the image</returns>
        public static ushort[,] GetTiffData(string filepath)
        {
            // Any exception while opening or reading is swallowed and reported as null, the same
            // result as a file LibTiff cannot open.
            try
            {
                var tiff = Tiff.Open(filepath, "r");
                if (tiff == null)
                {
                    return null;
                }
                // Width and height come from the image tags, and the returned array is sized
                // [width, height].
                var wid = tiff.GetField(TiffTag.IMAGEWIDTH)[0].ToInt();
                var hg = tiff.GetField(TiffTag.IMAGELENGTH)[0].ToInt();

                var data = new ushort[wid, hg];
                // ScanlineSize is the byte length of one row; for the 16-bit single-sample images
                // this expects, that is twice the width, so result holds one ushort per column.
                // Example: a 300-pixel-wide image gives 600 bytes and 300 ushorts.
                var scanline = new byte[tiff.ScanlineSize()];
                var result = new ushort[tiff.ScanlineSize() / 2];
                for (var i = 0; i < hg; i++)
                {
                    tiff.ReadScanline(scanline, i);
                    // BlockCopy reinterprets each pair of row bytes as one ushort; the same two
                    // buffers are reused and overwritten for every row.
                    Buffer.BlockCopy(scanline, 0, result, 0, scanline.Length);
                    for (var j = 0; j < result.Length; j++)
                    {
                        // Scanline i fills the second index, so data[x, y] is the sample at column
                        // x of scanline y.
                        data[j, i] = result[j];
                    }
                }
                tiff.Dispose();
                return data;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Create a Bitmap from data
        /// </summary>
        /// <param name="data">data, [rows,columns]=[width,height]</param>
        public static Bitmap DatatoBitmap(ushort[,] data)
        {
            if (data == null) return null;
            try
            {
                // GetLength(0) is taken as width and GetLength(1) as height, the same layout
                // GetTiffData returns.
                var bmWidth = data.GetLength(0);
                var bmHeight = data.GetLength(1);

                var newBitmap = new Bitmap(bmWidth, bmHeight);
                var bmr = new LockBitmap(newBitmap);
                // Pixels are written between LockBits and UnlockBits; any exception on the way is
                // caught and turns into a null result.
                bmr.LockBits();
                for (var y = 0; y < bmHeight; y++)
                {
                    for (var x = 0; x < bmWidth; x++)
                    {
                        // Scales the 16-bit value into 0–255 by rounding value / 65535 · 255.
                        // Example: 32768 gives 127.50…, which rounds to 128, and 65535 gives 255.
                        var nfloat = Convert.ToDouble(data[x, y]) / Convert.ToDouble(ushort.MaxValue);
                        var nv = Convert.ToInt32(Math.Round(Convert.ToDouble(255) * nfloat, 0));
                        bmr.SetPixel(x, y, Color.FromArgb(nv, nv, nv));
                    }
                }
                bmr.UnlockBits();
                return newBitmap;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get the preview image from rhino commands
        /// </summary>
        /// <param name="objectIDs">Objets IDs to display</param>
        /// <param name="w">width of image</param>
        /// <param name="h">height of image</param>
        /// <param name="preview">the preview bitmap</param>
        /// <returns></returns>
        public static bool GetPreviewImage(List<Guid> objectIDs, int w, int h, out Bitmap preview)
        {
            // Grid and axes of the active viewport are switched off for the capture and switched
            // on again at the end, whatever their earlier state.
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible = false;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible = false;

            //Hide all other objects
            var ober = new ObjectEnumeratorSettings {VisibleFilter = true};

            // hid records every object this call hides, so exactly those are shown again
            // afterwards. The enumeration covers visible objects only, so a requested object that
            // is already hidden stays hidden.
            var hid = new List<Guid>();
            foreach (var rhobj in RhinoDoc.ActiveDoc.Objects.GetObjectList(ober))
            {
                if (objectIDs.Contains(rhobj.Id)) RhinoDoc.ActiveDoc.Objects.Show(rhobj.Id, true);
                else
                {
                    hid.Add(rhobj.Id);
                    RhinoDoc.ActiveDoc.Objects.Hide(rhobj.Id, true);
                }
            }

            //Get ZoomExtends of the embossing objets
            var act = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
            // The camera location is saved before ZoomExtents so SetCameraLocation can put it back
            // after the capture.
            var camTarPoint = act.CameraLocation;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ZoomExtents();
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
            try
            {
                var acView = RhinoDoc.ActiveDoc.Views.ActiveView;
                var views = RhinoDoc.ActiveDoc.Views.GetViewList(true, false);
                // With more than one view, another view is made active while acView's viewport is
                // drawn to the bitmap, and acView is made active again afterwards; with a single
                // view the active viewport is drawn directly.
                if (views.Length > 1)
                {
                    if (acView.ActiveViewportID == views[0].ActiveViewportID) RhinoDoc.ActiveDoc.Views.ActiveView = views[1];
                    else RhinoDoc.ActiveDoc.Views.ActiveView = views[0];
                    preview = DisplayPipeline.DrawToBitmap(acView.ActiveViewport, w, h);
                    RhinoDoc.ActiveDoc.Views.ActiveView = acView; 
                }
                else
                {
                    preview = DisplayPipeline.DrawToBitmap(RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport, w, h);
                }
                // The rendered bitmap is copied before being handed out; a null render stays null
                // and makes the method return false.
                preview = preview == null ? null : new Bitmap(preview);
            }
            catch (Exception exception)
            {
                // A failure is shown to the user in a message box and leaves preview null, but the
                // restoration steps below still run.
                MessageBox.Show(string.Format(LocalizationGlobal.Localization.Localize.sThere_is_a_problem_in_RhinoEmboss_0, exception.ToString()));
                preview = null;
            }

            //Show all objects previusly hidden
            foreach (var id in hid)
                RhinoDoc.ActiveDoc.Objects.Show(id, true);
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionGridVisible = true;
            RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionAxesVisible = true;

            //Return to the initial view
            act.SetCameraLocation(camTarPoint, true);

            // True only when a bitmap was produced.
            if (preview == null) return false;
            return true;
        }

        /// <summary>
        /// Get the preview image from rhino commands
        /// </summary>
        /// <param name="objectID">Object ID to display</param>
        /// <param name="w">width of image</param>
        /// <param name="h">height of image</param>
        /// <param name="preview">the preview bitmap</param>
        /// <returns></returns>
        public static bool GetPreviewImage(Guid objectID, int w, int h, out Bitmap preview)
        {
            // Wraps the single id in a list so the list overload does all the hiding, capture and
            // restoration.
            return GetPreviewImage(new List<Guid> {objectID}, w, h, out preview);
        }

        /// <summary>
        /// Converts bitmap to byte array
        /// </summary>
        /// <param name="bm">The bitmap</param>
        public static byte[] BitmapToByteArray(Bitmap bm)
        {
            if (bm == null) return null;
            byte[] ba;
            using (var ms = new MemoryStream())
            {
                // A copy of the bitmap is encoded as PNG; MemoryStream.ToArray still returns the
                // written bytes after Close.
                var local = new Bitmap(bm);
                local.Save(ms, ImageFormat.Png);
                ms.Close();
                ba = ms.ToArray();
                local.Dispose();
            }
            return ba;
        }

        /// <summary>
        /// Converts byte array to Bitmap
        /// </summary>
        /// <param name="ba">The byte array</param>
        public static Bitmap ByteArrayToBitmap(byte[] ba)
        {
            if (ba == null) return null;
            Bitmap bm;
            using (var ms = new MemoryStream(ba))
            {
                using (var src = new Bitmap(ms))
                {
                    // GDI+ needs the source stream for the lifetime of a Bitmap created from it,
                    // so the decoded image is copied into a new Bitmap before src and the stream
                    // are disposed, and the returned bitmap depends on neither. Bytes that are not
                    // a valid image make the Bitmap constructor throw.
                    bm = new Bitmap(src);
                }
                ms.Close();
            }
            return bm;
        }

        /// <summary>
        /// create a new bitmap with a new size in the original proportions
        /// </summary>
        /// <param name="image"></param>
        /// <param name="backColor">Background Color</param>
        /// <param name="x">max side x (default = 100)</param>
        /// <param name="y">max side y (default = 100)</param>
        /// <returns></returns>
        public static Bitmap GetThumbnail(Bitmap image, Color backColor, int x = 100, int y = 100)
        {
            double newX, newY;
            var originalW = image.Width;
            var originalH = image.Height;
            
            // Relação de aspecto com o objetivo de manter as proporções originais.
            var relation = (double) originalW/(double) originalH;

            // The longer side is fitted to x (landscape or square) or to y (portrait), and the
            // other side follows the aspect ratio, truncated to an integer. Example: a 400×200
            // image with the defaults gives relation 2 and a 100×50 thumbnail.
            if (image.Width >= image.Height)
            {
                newX = x;
                newY = (int) (newX/relation);
            }
            else
            {
                newY = y;
                newX = (int) (newY*relation);
            }

            // Cria uma imagem (thumbnail) apenas com o tamnaho desejado.
            // É graças a esta imagem que conseguimos definir tanto o tamanho
            // da imagem como também a sua cor de fundo!
            var thumbW = (int) newX;
            var thumbH = (int) newY;

            // Centres the scaled image on the x×y canvas; the uncovered margin keeps the backColor
            // from Clear. Example: 400×200 gives left 0 and top 25, while 200×400 gives a 50×100
            // image with left 25 and top 0.
            var left = (x - thumbW)/2;
            var top = (y - thumbH)/2;

            // The canvas is always exactly x×y in 24-bit RGB with no alpha channel, whatever the
            // source format.
            var newBitmap = new Bitmap(x, y, PixelFormat.Format24bppRgb);
            var g = Graphics.FromImage(newBitmap);

            g.Clear(backColor);

            // Nearest-neighbour sampling copies source pixels without blending neighbours, so no
            // intermediate colours are introduced.
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.DrawImage(image, new Rectangle(left, top, thumbW, thumbH),
                new Rectangle(0, 0, originalW, originalH), GraphicsUnit.Pixel);
            return newBitmap;
        }

        /// <summary>
        /// Convert color to double
        /// </summary>
        /// <param name="value">Color value</param>
        /// <returns>double percentage</returns>
        public static double ColorToDouble(Color value)
        {
            // Shift binds more loosely than addition, so this is ((R·256 + G)·256) + B, the packed
            // 24-bit RGB value, divided by 2^24 into [0, 1). Example: (128, 0, 0) gives 8388608 /
            // 16777216 = 0.5, and white gives 16777215 / 16777216, just under 1.
            return (((value.R << 8) + value.G <<8) + value.B)/16777216.0;
        }

        /// <summary>
        /// Convert double to Color
        /// </summary>
        /// <param name="percentage"></param>
        /// <returns></returns>
        public static Color DoubleToColor(double percentage)
        {
            // Exactly 1.0 maps straight to white; scaling 1.0 by RgbMax would give 16777216, whose
            // low 24 bits are all zero, which is black.
            if (Math.Abs(percentage - 1) < double.Epsilon) return Color.FromArgb(255,255,255);
            // Truncates percentage · 2^24 to an int and splits it into bytes, inverting
            // ColorToDouble. Example: 0.5 gives 8388608 = 0x800000, so r = 128, g = 0, b = 0.
            var finalVal = (int)(RgbMax * percentage);
            // Masking with 0xFF keeps each channel within 0–255 so Color.FromArgb accepts it; any
            // bits above the low 24 are dropped.
            var r = finalVal >> 16 & 0xFF;
            var g = finalVal >> 8 & 0xFF;
            var b = finalVal & 0xFF;
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Writes a float height field as a 16-bit grayscale TIFF, stretching the finite range
        /// [min, max] over 0–65535. Returns false on cancellation, when the file cannot be opened,
        /// or when a sample fails to convert or write.
        /// </summary>
        public static bool GenerateBitmapGrayScale(string fileName, float[,] data,
            BackgroundWorker bw = null, int initialProgressValue = 0, int finalProgressValue = 100)
        {
            //Get Size
            var dl0 = data.GetLength(0);
            var dl1 = data.GetLength(1);
            // max and min start at opposite extremes so the first finite sample replaces both.
            var max = float.MinValue;
            var min = float.MaxValue;
            // local is half the progress span: the min/max scan reports from initial to initial +
            // local and the writing pass from initial + local to final. Example: 0 and 100 give
            // 0–50 for scanning and 50–100 for writing.
            var local = Convert.ToDouble(finalProgressValue - initialProgressValue) / 2;
            for (var mY = 0; mY < dl1; mY++)
            {
                if (bw != null)
                {
                    var v = Convert.ToInt32(Convert.ToDouble(mY) / Convert.ToDouble(dl1) * local + initialProgressValue);
                    bw.ReportProgress(v);
                    if (bw.CancellationPending)
                    {
                        return false;
                    }
                }
                for (var mX = 0; mX < dl0; mX++)
                {
                    // Infinities are skipped explicitly; NaN fails both comparisons, so it never
                    // becomes min or max either.
                    if (float.IsInfinity(data[mX, mY])) continue;
                    if (data[mX, mY] > max) max = data[mX, mY];
                    if (data[mX, mY] < min) min = data[mX, mY];
                }                
            }
            // Opening with "w" creates or overwrites fileName; a null handle means LibTiff could
            // not open it.
            using (var img = Tiff.Open(fileName, "w"))
            {
                if (img == null) return false;
                // The tags declare one 16-bit sample per pixel, min-is-black grayscale, no
                // compression and all rows in a single strip; they must be set before the first
                // WriteScanline.
                img.SetField(TiffTag.IMAGEWIDTH, new object[] { dl0 });
                img.SetField(TiffTag.IMAGELENGTH, new object[] { dl1 });
                img.SetField(TiffTag.SAMPLESPERPIXEL, new object[] { 1 });
                img.SetField(TiffTag.BITSPERSAMPLE, new object[] { 16 });
                img.SetField(TiffTag.ORIENTATION, new object[] { Orientation.LEFTBOT });
                img.SetField(TiffTag.ROWSPERSTRIP, new object[] { dl1 });
                img.SetField(TiffTag.XRESOLUTION, new object[] { 88.0 });
                img.SetField(TiffTag.YRESOLUTION, new object[] { 88.0 });
                img.SetField(TiffTag.RESOLUTIONUNIT, new object[] { ResUnit.CENTIMETER });
                img.SetField(TiffTag.PLANARCONFIG, new object[] { PlanarConfig.CONTIG });
                img.SetField(TiffTag.PHOTOMETRIC, new object[] { Photometric.MINISBLACK });
                img.SetField(TiffTag.COMPRESSION, new object[] { Compression.NONE });
                img.SetField(TiffTag.FILLORDER, new object[] { FillOrder.MSB2LSB });
                // den is the finite range; if every finite sample is equal it is 0, the ratio
                // below becomes NaN, the ushort conversion throws, and the catch returns false.
                var den = max - min;
                try
                {
                    for (var rowPos = 0; rowPos < dl1 ; rowPos++)
                    {
                        if (bw != null)
                        {
                            var v = Convert.ToInt32(Convert.ToDouble(rowPos) / Convert.ToDouble(dl1) * local + initialProgressValue + local);
                            bw.ReportProgress(v);
                            if (bw.CancellationPending)
                            {
                                return false;
                            }
                        }
                        var sc = new ushort[dl0];
                        for (var a = 0; a < dl0; a++)
                        {
                            var dt = data[a, rowPos];
                            // Non-finite samples become 0 without subtracting min, so they map to
                            // the darkest value; finite samples are shifted so min maps to 0 and
                            // max to 1.
                            if (float.IsNaN(dt) || float.IsInfinity(dt)) dt = 0;
                            else dt -= min;
                            var sol = dt / den;
                            // The ratio should already be in [0, 1]; anything outside it throws
                            // and ends the method with false.
                            if (sol < 0 || sol > 1) throw new Exception("Index", new IndexOutOfRangeException());
                            // Convert.ToUInt16 rounds to the nearest integer. Example: a ratio of
                            // 0.25 gives 16383.75, stored as 16384.
                            var unsot = Convert.ToUInt16(sol * 65535);
                            sc[a] = unsot;
                        }
                        var buffer = new byte[sc.Length * 2];
                        // Copies the row's ushorts into bytes, two per sample, as WriteScanline
                        // expects; data[a, rowPos] is column a of scanline rowPos.
                        Buffer.BlockCopy(sc, 0, buffer, 0, buffer.Length);
                        img.WriteScanline(buffer, rowPos);
                    }
                }
                catch (Exception e)
                {
                    // Conversion and write errors are printed to the Rhino command line and
                    // reported as false; the using block still closes the partly written file.
                    RhinoApp.WriteLine(string.Format(LocalizationGlobal.Localization.Localize.As_3_0, LocalizationGlobal.Localization.Localize.sGrapahical_Library_has_a_problem, e.Message));
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Writes the current project's shader height data as a BitmapX×BitmapY 16-bit grayscale
        /// TIFF scaled between the project's MinZ and MaxZ. Without a project, or if the file
        /// cannot be opened, it returns false; errors are handed back through events.Result instead
        /// of being printed.
        /// </summary>
        public static bool GenerateProjectTiffGrayScale(string fileName, BackgroundWorker bw = null, DoWorkEventArgs events = null)
        {
            if (SessionState.Instance.Project == null)return false;
            using (var img = Tiff.Open(fileName, "w"))
            {
                if (img == null) return false;
                img.SetField(TiffTag.IMAGEWIDTH, new object[] { SessionState.Instance.Project.BitmapX });
                img.SetField(TiffTag.IMAGELENGTH, new object[] { SessionState.Instance.Project.BitmapY });
                img.SetField(TiffTag.SAMPLESPERPIXEL, new object[] { 1 });
                img.SetField(TiffTag.BITSPERSAMPLE, new object[] { 16 });
                img.SetField(TiffTag.ORIENTATION, new object[] { Orientation.LEFTBOT });
                img.SetField(TiffTag.ROWSPERSTRIP, new object[] { SessionState.Instance.Project.BitmapY });
                img.SetField(TiffTag.XRESOLUTION, new object[] { 88.0 });
                img.SetField(TiffTag.YRESOLUTION, new object[] { 88.0 });
                img.SetField(TiffTag.RESOLUTIONUNIT, new object[] { ResUnit.CENTIMETER });
                img.SetField(TiffTag.PLANARCONFIG, new object[] { PlanarConfig.CONTIG });
                img.SetField(TiffTag.PHOTOMETRIC, new object[] { Photometric.MINISBLACK });
                img.SetField(TiffTag.COMPRESSION, new object[] { Compression.NONE });
                img.SetField(TiffTag.FILLORDER, new object[] { FillOrder.MSB2LSB });
                var den = SessionState.Instance.Project.MaxZ - SessionState.Instance.Project.MinZ;
                try
                {
                    // Project rows are read from BitmapY − 1 down to 0 and written to scanline
                    // BitmapY − 1 − rowPos, so the image is flipped vertically. Example: with
                    // BitmapY = 3, project row 2 becomes scanline 0 and row 0 becomes scanline 2.
                    for (var rowPos = SessionState.Instance.Project.BitmapY - 1; rowPos >= 0 ; rowPos--)
                    {
                        if (bw != null)
                        {
                            // Progress is the raw row index, so it counts down from BitmapY − 1 to
                            // 0.
                            bw.ReportProgress(rowPos);
                        }
                        var sc = new ushort[SessionState.Instance.Project.BitmapX];
                        for (var a = 0; a < SessionState.Instance.Project.BitmapX; a++)
                        {
                            // Get1DPositionFrom2DLong maps (column, row) to an index into the flat
                            // HeightsDataForShader array; an index outside it aborts the export
                            // with false.
                            var index = SessionState.Instance.Project.Get1DPositionFrom2DLong(a, rowPos);
                            if (index < 0 || index >= SessionState.Instance.Project.HeightsDataForShader.Length)
                                throw new Exception("Index Position Is Out of Range", new IndexOutOfRangeException());
                            var dt = SessionState.Instance.Project.HeightsDataForShader[index];
                            // Non-finite heights are treated as height 0 and then shifted by MinZ
                            // like any other, so they pass the range check only when 0 lies
                            // between MinZ and MaxZ.
                            if (float.IsNaN(dt) || float.IsInfinity(dt)) dt = 0;
                            dt -= SessionState.Instance.Project.MinZ;
                            // Dividing by MaxZ − MinZ maps MinZ to 0 and MaxZ to 65535; a height
                            // outside that range throws and the export fails.
                            var sol = dt / den;
                            if (sol < 0 || sol > 1) throw new Exception("Index", new IndexOutOfRangeException());
                            var unsot = Convert.ToUInt16(sol * 65535);
                            sc[a] = unsot;
                        }
                        var buffer = new byte[sc.Length * 2];
                        Buffer.BlockCopy(sc, 0, buffer, 0, buffer.Length);
                        var result = img.WriteScanline(buffer, SessionState.Instance.Project.BitmapY - 1 - rowPos);
                    }
                }
                catch (Exception e)
                {
                    if (events != null) events.Result = e;
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Writes a ushort array unchanged as a 16-bit grayscale TIFF with the same tags as the
        /// other writers, scanline by scanline along the second index, the order GetTiffData reads
        /// back.
        /// </summary>
        public static bool GenerateTiffGrayScale(string fileName, ushort[,] data)
        {
            //Get Size
            var dl0 = data.GetLength(0);
            var dl1 = data.GetLength(1);
            using (var img = Tiff.Open(fileName, "w"))
            {
                if (img == null) return false;
                img.SetField(TiffTag.IMAGEWIDTH, new object[] { dl0 });
                img.SetField(TiffTag.IMAGELENGTH, new object[] { dl1 });
                img.SetField(TiffTag.SAMPLESPERPIXEL, new object[] { 1 });
                img.SetField(TiffTag.BITSPERSAMPLE, new object[] { 16 });
                img.SetField(TiffTag.ORIENTATION, new object[] { Orientation.LEFTBOT });
                img.SetField(TiffTag.ROWSPERSTRIP, new object[] { dl1 });
                img.SetField(TiffTag.XRESOLUTION, new object[] { 88.0 });
                img.SetField(TiffTag.YRESOLUTION, new object[] { 88.0 });
                img.SetField(TiffTag.RESOLUTIONUNIT, new object[] { ResUnit.CENTIMETER });
                img.SetField(TiffTag.PLANARCONFIG, new object[] { PlanarConfig.CONTIG });
                img.SetField(TiffTag.PHOTOMETRIC, new object[] { Photometric.MINISBLACK });
                img.SetField(TiffTag.COMPRESSION, new object[] { Compression.NONE });
                img.SetField(TiffTag.FILLORDER, new object[] { FillOrder.MSB2LSB });
                try
                {
                    for (var rowPos = 0; rowPos < dl1 ; rowPos++)
                    {
                        var sc = new ushort[dl0];
                        for (var a = 0; a < dl0; a++)
                        {
                            var dt = data[a, rowPos];
                            sc[a] = dt;
                        }
                        var buffer = new byte[sc.Length * 2];
                        Buffer.BlockCopy(sc, 0, buffer, 0, buffer.Length);
                        var result = img.WriteScanline(buffer, rowPos);
                    }
                }
                catch (Exception e)
                {
                    // Write errors go to the Rhino command line and give false.
                    RhinoApp.WriteLine(string.Format(LocalizationGlobal.Localization.Localize.As_3_0, LocalizationGlobal.Localization.Localize.sGrapahical_Library_has_a_problem, e.Message));
                    return false;
                }
            }
            return true;
        }
    }
}
