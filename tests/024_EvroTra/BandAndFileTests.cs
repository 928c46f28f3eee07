using System;
using System.IO;
using System.Linq;
using EvroTra.Tools;
using Xunit;

namespace Tests.EvroTraKernel
{
    /// <summary>The zip files behind the save-as-zip and open-as-zip commands.</summary>
    public class BandAndFileTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "zip-" + Guid.NewGuid().ToString("N"));

        public BandAndFileTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        /// <summary>SaveAsZip packs ring.3dm into ring.zip; OpenAsZip unpacks ring.zip into the folder ring beside it.</summary>
        [Fact]
        public void A_model_saved_as_zip_opens_from_its_folder()
        {
            var model = Path.Combine(dir, "ring.3dm");
            File.WriteAllBytes(model, new byte[] { 3, 0, 1, 2 });
            var zip = Path.Combine(dir, "ring.zip");
            Assert.True(Zip.ZipFile(ref zip, model));
            File.Delete(model);

            Assert.True(Zip.ExtractZip(zip, Path.Combine(dir, "ring")));
            Assert.Equal(new byte[] { 3, 0, 1, 2 }, File.ReadAllBytes(Path.Combine(dir, "ring", "ring.3dm")));
        }

        /// <summary>A zip path naming the model itself gets ".zip" added (the model is kept); a file that is no zip
        /// is refused, which the open command reports as a failure.</summary>
        [Fact]
        public void Zip_names_and_refusals()
        {
            var model = Path.Combine(dir, "ring.3dm");
            File.WriteAllText(model, "model");
            var zip = model;
            Assert.True(Zip.ZipFile(ref zip, model));
            Assert.Equal(model + ".zip", zip);
            Assert.Equal("model", File.ReadAllText(model));

            Assert.False(Zip.ExtractZip(model, Path.Combine(dir, "out")));
        }

        /// <summary>A folder copied again over its copy: the file already in the copy's subfolder is not overwritten, and the copy fails.</summary>
        [Fact]
        public void Copying_a_folder_fails_when_a_subfolder_fails()
        {
            var origin = Path.Combine(dir, "origin");
            Directory.CreateDirectory(Path.Combine(origin, "sub"));
            File.WriteAllText(Path.Combine(origin, "sub", "a.txt"), "a");
            var target = Path.Combine(dir, "target");
            Assert.True(IO.CopyFolder(origin, target, true));
            Assert.False(IO.CopyFolder(origin, target, true));
        }

        /// <summary>A curve 15 times the image size is scaled down into the image, not mirrored out of it.</summary>
        [Fact]
        public void Curve_bitmap_fits_a_curve_larger_than_the_image()
        {
            using (var bmp = GetCurveBitmap.Get(new System.Drawing.Size(100, 100), Shapes.Square(1500)))
            {
                Func<int, int, bool> inked = (y0, y1) => Enumerable.Range(0, 100).Any(x => Enumerable.Range(y0, y1 - y0).Any(y => bmp.GetPixel(x, y).A > 0));
                Assert.True(inked(0, 25) && inked(75, 100));
            }
        }
    }
}
