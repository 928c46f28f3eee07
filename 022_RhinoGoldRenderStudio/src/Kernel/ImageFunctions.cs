/*
 * Static GDI+ helpers that filter bitmaps (blur, brightness, grayscale, pixelate, contrast, edge
 * detection, inversion, per-channel tint, sketch) and compose them (corner logo, stretched frame,
 * cached scaled logo). Most filters either lock the bitmap and read or write raw bytes through
 * Marshal, or redraw the image through a ColorMatrix. Several of them change the caller's bitmap
 * in place and return that same object; ToBlur, InvertirSlow, JoinImages, AddFrame and
 * AdjustBrightnessMatrix instead return a new bitmap. The only shared state is the scaled logo
 * cache used by AddLogo and the kernel list read by the sketch filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using EmbeddedStrings;

namespace RhinoGoldRenderStudio.Kernel
{
	public static class ImageFunctions
	{
		/// <summary>
		/// Scaled copy of the last logo drawn by AddLogo, reused while the requested logo size
		/// stays the same.
		/// </summary>
		public static Bitmap _logoBitmap;

		private const byte Radius = 3;

		/// <summary>
		/// 3x3 kernels that MaxKernelResponse applies to a pixel's eight neighbours; the largest
		/// absolute response wins.
		/// </summary>
		private static readonly List<int[,]> LaplacianKernels = new List<int[,]>();

		/// <summary>
		/// Works on a copy, so the input is untouched; only pixels inside rectangle are written.
		/// </summary>
		public static Bitmap ToBlur(Bitmap image, Rectangle rectangle, int blurSize)
		{
			Bitmap bitmap = new Bitmap(image.Width, image.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
			try
			{
				graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
			}
			finally
			{
				graphics?.Dispose();
			}
			// Each pixel of the rectangle starts a blurSize x blurSize block whose average is
			// written back over the block, clipped to the rectangle. Reads come from the copy
			// already being written, so the averages build on earlier ones. For example, with
			// blurSize 3 at (i, j), nine pixels are averaged unless the image edge cuts the block
			// short.
			for (int i = rectangle.X; i <= rectangle.X + (rectangle.Width - 1); i++)
			{
				for (int j = rectangle.Y; j <= rectangle.Y + (rectangle.Height - 1); j++)
				{
					int sumR = 0;
					int sumG = 0;
					int sumB = 0;
					int count = 0;
					// blurSize must be at least 1, or count stays 0 and the division throws.
					for (int k = i; k < i + blurSize && k < image.Width; k++)
					{
						for (int l = j; l < j + blurSize && l < image.Height; l++)
						{
							Color pixel = bitmap.GetPixel(k, l);
							sumR += pixel.R;
							sumG += pixel.G;
							sumB += pixel.B;
							count++;
						}
					}
					sumR = Convert.ToInt32(sumR / count);
					sumG = Convert.ToInt32(sumG / count);
					sumB = Convert.ToInt32(sumB / count);
					for (int k = i; k < i + blurSize && k < image.Width && k < rectangle.X + rectangle.Width; k++)
					{
						for (int l = j; l < j + blurSize && l < image.Height && l < rectangle.Y + rectangle.Height; l++)
						{
							bitmap.SetPixel(k, l, Color.FromArgb(sumR, sumG, sumB));
						}
					}
				}
			}
			return bitmap;
		}

		/// <summary>
		/// Changes b in place and returns it.
		/// </summary>
		public static Bitmap Brightness(Bitmap b, int level)
		{
			// Offsets assume 3 bytes per pixel in blue, green, red order. The level is added to
			// each channel and clamped to 0..255; for example, 250 + 20 becomes 255.
			BitmapData bitmapData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, b.PixelFormat);
			IntPtr scan = bitmapData.Scan0;
			int stride = bitmapData.Stride;
			for (int i = 0; i <= b.Height - 1; i++)
			{
				for (int j = 0; j <= b.Width - 1; j++)
				{
					int offset = i * stride + j * 3;
					byte b2 = Marshal.ReadByte(scan, offset);
					byte b3 = Marshal.ReadByte(scan, offset + 1);
					byte b4 = Marshal.ReadByte(scan, offset + 2);
					int blue = b2 + level;
					int green = b3 + level;
					int red = b4 + level;
					if (blue >= 256)
					{
						blue = 255;
					}
					else if (blue < 0)
					{
						blue = 0;
					}
					if (green >= 256)
					{
						green = 255;
					}
					else if (green < 0)
					{
						green = 0;
					}
					if (red >= 256)
					{
						red = 255;
					}
					else if (red < 0)
					{
						red = 0;
					}
					Marshal.WriteByte(scan, offset, Convert.ToByte(blue));
					Marshal.WriteByte(scan, offset + 1, Convert.ToByte(green));
					Marshal.WriteByte(scan, offset + 2, Convert.ToByte(red));
				}
			}
			b.UnlockBits(bitmapData);
			return b;
		}

		/// <summary>
		/// Draws the image onto itself through the matrix, so the caller's bitmap is changed and
		/// returned.
		/// </summary>
		public static Bitmap ToGrayscale(Bitmap bitm)
		{
			Image image = bitm;
			// Each output channel becomes 0.299 R + 0.587 G + 0.114 B; alpha passes through, and
			// the zero fifth row adds no offset. For example, pure red (255, 0, 0) comes out as a
			// gray of about 76.
			ColorMatrix colorMatrix = new ColorMatrix(new float[][]
			{
				new float[]
				{
					0.299f,
					0.299f,
					0.299f,
					0f,
					0f
				},
				new float[]
				{
					0.587f,
					0.587f,
					0.587f,
					0f,
					0f
				},
				new float[]
				{
					0.114f,
					0.114f,
					0.114f,
					0f,
					0f
				},
				new float[]
				{
					0f,
					0f,
					0f,
					1f,
					0f
				},
				new float[5]
			});
			Image image3 = image;
			ImageAttributes imageAttributes = new ImageAttributes();
			imageAttributes.SetColorMatrix(colorMatrix);
			Graphics graphics = Graphics.FromImage(image3);
			graphics.DrawImage(image3, new Rectangle(0, 0, image3.Width, image3.Height), 0, 0, image3.Width, image3.Height, GraphicsUnit.Pixel, imageAttributes);
			graphics.Dispose();
			return (Bitmap)image3;
		}

		/// <summary>
		/// Works in place and assumes 3 bytes per pixel. The image is cut into squaresize x
		/// squaresize squares, starting top-left.
		/// </summary>
		public static Bitmap Pixelate(Bitmap bm, int squaresize)
		{
			BitmapData bitmapData = bm.LockBits(new Rectangle(0, 0, bm.Width, bm.Height), ImageLockMode.ReadWrite, bm.PixelFormat);
			for (int i = 0; i <= bitmapData.Height - 1; i += squaresize)
			{
				for (int j = 0; j <= bitmapData.Width - 1; j += squaresize)
				{
					// arrayL2 collects the first byte of each pixel, arrayL the second and
					// arrayList the third; each list's average is written back to the same byte
					// position.
					ArrayList arrayList = new ArrayList();
					ArrayList arrayL = new ArrayList();
					ArrayList arrayL2 = new ArrayList();
					for (int k = 0; k <= squaresize - 1; k++)
					{
						for (int l = 0; l <= squaresize - 1; l++)
						{
							int pixelX = j + l;
							int pixelY = i + k;
							// Squares on the right and bottom edges are smaller. The corner pixel
							// is always inside the image, so each list gets at least one value
							// when squaresize is at least 1.
							if (pixelX >= bm.Width || pixelY >= bm.Height)
							{
								continue;
							}
							byte b = Marshal.ReadByte(bitmapData.Scan0, bitmapData.Stride * (i + k) + 3 * (j + l));
							arrayL2.Add(b);
							byte b2 = Marshal.ReadByte(bitmapData.Scan0, bitmapData.Stride * (i + k) + 3 * (j + l) + 1);
							arrayL.Add(b2);
							byte b3 = Marshal.ReadByte(bitmapData.Scan0, bitmapData.Stride * (i + k) + 3 * (j + l) + 2);
							arrayList.Add(b3);
						}
					}
					byte b4 = Average(ref arrayList);
					byte b5 = Average(ref arrayL);
					byte b6 = Average(ref arrayL2);
					for (int l = 0; l <= squaresize - 1; l++)
					{
						for (int k = 0; k <= squaresize - 1; k++)
						{
							int pixelX = j + l;
							int pixelY = i + k;
							if (pixelX < bm.Width && pixelY < bm.Height)
							{
								Marshal.WriteByte(bitmapData.Scan0, bitmapData.Stride * (i + k) + 3 * (j + l), b6);
								Marshal.WriteByte(bitmapData.Scan0, bitmapData.Stride * (i + k) + 3 * (j + l) + 1, b5);
								Marshal.WriteByte(bitmapData.Scan0, bitmapData.Stride * (i + k) + 3 * (j + l) + 2, b4);
							}
						}
					}
				}
			}
			bm.UnlockBits(bitmapData);
			return bm;
		}

		/// <summary>
		/// Integer division truncates; for example, 10 and 11 average to 10.
		/// </summary>
		private static byte Average(ref ArrayList values)
		{
			int sum = 0;
			for (int i = 0; i <= values.Count - 1; i++)
			{
				sum += Convert.ToInt32(values[i]);
			}
			return Convert.ToByte(sum / values.Count);
		}

		/// <summary>
		/// Locks as 32bpp ARGB, so bytes run blue, green, red, alpha per pixel; index % 4 == 3 is
		/// alpha and is left alone.
		/// </summary>
		public static Bitmap Contraster(Bitmap b, int level)
		{
			BitmapData bitmapData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			IntPtr scan = bitmapData.Scan0;
			byte[] array = new byte[4 * (b.Width * b.Height - 1) + 1];
			Marshal.Copy(scan, array, 0, array.Length);
			// A level of 0 gives factor 1 (no change), 100 gives 4 and -100 gives 0. Each channel
			// is stretched around mid-gray 0.5 by the factor and clamped. At level -100 every
			// channel becomes 127.5, which Convert.ToByte rounds to 128.
			double factor = Math.Pow((level + 100) / 100.0, 2.0);
			for (int i = 0; i <= array.Length - 1; i++)
			{
				if (i % 4 != 3)
				{
					double channel = array[i] / 255.0;
					channel -= 0.5;
					channel *= factor;
					channel += 0.5;
					channel *= 255.0;
					if (channel < 0.0)
					{
						channel = 0.0;
					}
					else if (channel > 255.0)
					{
						channel = 255.0;
					}
					array[i] = Convert.ToByte(channel);
				}
			}
			Marshal.Copy(array, 0, scan, array.Length);
			b.UnlockBits(bitmapData);
			return b;
		}

		/// <summary>
		/// Neighbours are read from a clone taken before any writes, so values already raised in b
		/// never feed later comparisons. Writes go to b, which is returned.
		/// </summary>
		public static Bitmap Edge(Bitmap b, int nThreshold)
		{
			Bitmap bitmap = (Bitmap)b.Clone();
			BitmapData bitmapData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, b.PixelFormat);
			BitmapData bitmapData2 = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadWrite, b.PixelFormat);
			int stride = bitmapData.Stride;
			IntPtr scan = bitmapData.Scan0;
			IntPtr scan2 = bitmapData2.Scan0;
			// The outermost rows and columns are skipped because every pixel needs all eight
			// neighbours. Offsets assume 3 bytes per pixel, with k picking the channel.
			for (int i = 1; i <= b.Height - 2; i++)
			{
				for (int j = 1; j <= b.Width - 2; j++)
				{
					for (int k = 0; k <= 2; k++)
					{
						int offset = i * stride + j * 3 + k;
						int current = Marshal.ReadByte(scan2, offset);
						int first = Convert.ToInt32(Marshal.ReadByte(scan2, offset - stride - 3));
						int opposite = Convert.ToInt32(Marshal.ReadByte(scan2, offset + stride + 3));
						// The four opposing neighbour pairs (two diagonals, vertical, horizontal)
						// are compared, and the largest absolute difference is kept.
						int maxDifference = Math.Abs(first - opposite);
						first = Convert.ToInt32(Marshal.ReadByte(scan2, offset - stride));
						opposite = Convert.ToInt32(Marshal.ReadByte(scan2, offset + stride));
						int difference = Math.Abs(first - opposite);
						maxDifference = ((maxDifference > difference) ? maxDifference : difference);
						first = Convert.ToInt32(Marshal.ReadByte(scan2, offset - stride + 3));
						opposite = Convert.ToInt32(Marshal.ReadByte(scan2, offset + stride - 3));
						difference = Math.Abs(first - opposite);
						maxDifference = ((maxDifference > difference) ? maxDifference : difference);
						first = Convert.ToInt32(Marshal.ReadByte(scan2, offset - 3));
						opposite = Convert.ToInt32(Marshal.ReadByte(scan2, offset + 3));
						difference = Math.Abs(first - opposite);
						maxDifference = ((maxDifference > difference) ? maxDifference : difference);
						// A channel is raised only when that difference beats both the threshold
						// and its current value. For example, left 200 and right 50 give 150,
						// which replaces a current 80 when nThreshold is 100.
						if (maxDifference > nThreshold && maxDifference > current)
						{
							Marshal.WriteByte(scan, offset, Convert.ToByte(maxDifference));
						}
					}
				}
			}
			b.UnlockBits(bitmapData);
			bitmap.UnlockBits(bitmapData2);
			return b;
		}

		/// <summary>
		/// Returns a new bitmap. Fully transparent pixels are skipped, and alpha is kept; for
		/// example, (10, 20, 30) becomes (245, 235, 225).
		/// </summary>
		public static Bitmap InvertirSlow(Bitmap b)
		{
			Bitmap bitmap = new Bitmap(b);
			for (int i = 0; i <= b.Height - 1; i++)
			{
				for (int j = 0; j <= b.Width - 1; j++)
				{
					Color pixel = bitmap.GetPixel(j, i);
					if (pixel.A != 0)
					{
						Color color = Color.FromArgb(pixel.A, 255 - pixel.R, 255 - pixel.G, 255 - pixel.B);
						bitmap.SetPixel(j, i, color);
					}
				}
			}
			return bitmap;
		}

		public static Bitmap Invertir(Bitmap b)
		{
			return InvertirSlow(b);
		}

		/// <summary>
		/// Works in place on 32bpp ARGB words: bits 24-31 hold alpha, then red, green and blue.
		/// </summary>
		public static Bitmap ColorEdit(Bitmap b, int levelR, int levelG, int levelB)
		{
			BitmapData bitmapData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			IntPtr scan = bitmapData.Scan0;
			int[] array = new int[b.Width * b.Height];
			Marshal.Copy(scan, array, 0, array.Length);
			for (int i = 0; i <= array.Length - 1; i++)
			{
				int alpha = (array[i] >> 24) & 0xFF;
				int red = (array[i] >> 16) & 0xFF;
				int green = (array[i] >> 8) & 0xFF;
				int blue = array[i] & 0xFF;
				// Only pixels with all four components zero are skipped. Every other pixel is made
				// fully opaque after its shifted, clamped channels are packed; for example, red
				// 250 with levelR 10 becomes 255.
				if (alpha == 0 && red == 0 && green == 0 && blue == 0)
				{
					continue;
				}
				red += levelR;
				green += levelG;
				blue += levelB;
				red = Math.Max(0, red);
				red = Math.Min(255, red);
				green = Math.Max(0, green);
				green = Math.Min(255, green);
				blue = Math.Max(0, blue);
				blue = Math.Min(255, blue);
				array[i] = (255 << 24) | (red << 16) | (green << 8) | blue;
			}
			Marshal.Copy(array, 0, scan, array.Length);
			b.UnlockBits(bitmapData);
			return b;
		}

		/// <summary>
		/// The four recognised pos values put the logo at the top-left, top-right, bottom-left or
		/// bottom-right corner. Any other value leaves it at the origin. The result is a new bitmap
		/// the size of image1, with the logo drawn over it.
		/// </summary>
		public static Bitmap JoinImages(Bitmap image1, Bitmap logo, string pos)
		{
			Point point = new Point(0, 0);
			string text = pos;
			if (text == EmbeddedStringTable.ReadString(18888))
			{
				point = new Point(0, 0);
			}
			else if (text == EmbeddedStringTable.ReadString(18903))
			{
				point = new Point(image1.Width - logo.Width, 0);
			}
			else if (text == EmbeddedStringTable.ReadString(18920))
			{
				point = new Point(0, image1.Height - logo.Height);
			}
			else if (text == EmbeddedStringTable.ReadString(18941))
			{
				point = new Point(image1.Width - logo.Width, image1.Height - logo.Height);
			}
			Bitmap bitmap = new Bitmap(image1.Width, image1.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.DrawImage(image1, new Point(0, 0));
			graphics.DrawImage(logo, point);
			graphics.Dispose();
			return bitmap;
		}

		/// <summary>
		/// The frame is stretched to image1's size and drawn over it on a new bitmap.
		/// </summary>
		public static Bitmap AddFrame(Bitmap image1, Bitmap marc)
		{
			Bitmap bitmap = new Bitmap(marc, image1.Width, image1.Height);
			Bitmap bitmap2 = new Bitmap(image1.Width, image1.Height);
			Graphics graphics = Graphics.FromImage(bitmap2);
			graphics.DrawImage(image1, new Point(0, 0));
			graphics.DrawImage(bitmap, new Point(0, 0));
			graphics.Dispose();
			return bitmap2;
		}

		/// <summary>
		/// Draws on image1 in place. logoRect is taken by value, so moving it to logoPosition does
		/// not reach the caller.
		/// </summary>
		public static void AddLogo(Bitmap image1, Rectangle logoRect, Bitmap logoBitmap, Point logoPosition)
		{
			logoRect.Location = logoPosition;
			Graphics graphics = Graphics.FromImage(image1);
			// DrawImage at a point sizes the image by its resolution, so the logo is given
			// image1's DPI to keep its pixel size. This changes the caller's logoBitmap.
			if (image1.HorizontalResolution != logoBitmap.HorizontalResolution || image1.VerticalResolution != logoBitmap.VerticalResolution)
			{
				logoBitmap.SetResolution(image1.HorizontalResolution, image1.VerticalResolution);
			}
			// The cache is keyed on size alone: a later call with another logoBitmap but the same
			// logoRect size draws the previously scaled image.
			if (_logoBitmap == null || _logoBitmap.Size != logoRect.Size)
			{
				_logoBitmap = new Bitmap(logoBitmap, logoRect.Width, logoRect.Height);
			}
			graphics.DrawImage(_logoBitmap, logoRect.Location);
			graphics.Dispose();
		}

		/// <summary>
		/// Returns a new bitmap. Border pixels are never set, so they stay transparent. Interior
		/// pixels turn black when the largest kernel response on the red channels of the eight
		/// neighbours is at most 50, and yellow otherwise.
		/// </summary>
		public static Bitmap ToHandDrawing(Bitmap image)
		{
			Bitmap bitmap = new Bitmap(image.Width, image.Height);
			for (int i = 1; i <= image.Width - 2; i++)
			{
				for (int j = 1; j <= image.Height - 2; j++)
				{
					Color pixel = image.GetPixel(i + 1, j);
					Color pixel2 = image.GetPixel(i - 1, j);
					Color pixel3 = image.GetPixel(i, j - 1);
					Color pixel4 = image.GetPixel(i, j + 1);
					Color pixel5 = image.GetPixel(i - 1, j + 1);
					Color pixel6 = image.GetPixel(i - 1, j - 1);
					Color pixel7 = image.GetPixel(i + 1, j + 1);
					Color pixel8 = image.GetPixel(i + 1, j - 1);
					// Argument order: right, left, up, down, lower-left, upper-left, upper-right,
					// lower-right.
					int response = MaxKernelResponse(pixel.R, pixel2.R, pixel3.R, pixel4.R, pixel5.R, pixel6.R, pixel8.R, pixel7.R);
					bitmap.SetPixel(i, j, (response <= 50) ? Color.Black : Color.Yellow);
				}
			}
			return bitmap;
		}

		/// <summary>
		/// The centre entry [1,1] is never used, so the pixel itself does not count. Kernel cells
		/// get, by row: upper-left, up, upper-right; left, right; down, lower-left, lower-right.
		/// </summary>
		private static int ApplyKernel(int xR0, int xR1, int xR2, int xR3, int xR4, int xR5, int xR6, int xR7, int[,] laPlacianKernel)
		{
			return Math.Abs(laPlacianKernel[0, 0] * xR5 + laPlacianKernel[0, 1] * xR2 + laPlacianKernel[0, 2] * xR6 + laPlacianKernel[1, 0] * xR1 + laPlacianKernel[1, 2] * xR0 + laPlacianKernel[2, 0] * xR3 + laPlacianKernel[2, 1] * xR4 + laPlacianKernel[2, 2] * xR7);
		}

		private static int MaxKernelResponse(int xR0, int xR1, int xR2, int xR3, int xR4, int xR5, int xR6, int xR7)
		{
			// Starts at int.MinValue so the first response always replaces it; with no kernels in
			// the list, int.MinValue is returned, and ToHandDrawing then paints black.
			int maxResponse = int.MinValue;
			for (int i = 0; i <= LaplacianKernels.Count - 1; i++)
			{
				int response = ApplyKernel(xR0, xR1, xR2, xR3, xR4, xR5, xR6, xR7, LaplacianKernels[i]);
				if (response > maxResponse)
				{
					maxResponse = response;
				}
			}
			return maxResponse;
		}

		/// <summary>
		/// Returns null when value is 0, so callers must check. Otherwise it returns a changed copy
		/// and leaves img2 untouched.
		/// </summary>
		public static Bitmap AdjustBrightnessMatrix(Bitmap img2, int value)
		{
			Bitmap bitmap = new Bitmap(img2);
			if (value == 0)
			{
				return null;
			}
			// The matrix's last row adds this offset to red, green and blue on a 0..1 scale; for
			// example, value 51 adds 0.2, about 51 levels per channel.
			float offset = Convert.ToSingle(value) / 255f;
			float[][] array = new float[][]
			{
				new float[]
				{
					1f,
					0f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					0f,
					1f,
					0f,
					0f,
					0f
				},
				new float[]
				{
					0f,
					0f,
					1f,
					0f,
					0f
				},
				new float[]
				{
					0f,
					0f,
					0f,
					1f,
					0f
				},
				new float[]
				{
					offset,
					offset,
					offset,
					0f,
					1f
				}
			};
			ColorMatrix colorMatrix = new ColorMatrix(array);
			ImageAttributes imageAttributes = new ImageAttributes();
			Rectangle destRect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			imageAttributes.SetColorMatrix(colorMatrix);
			graphics.DrawImage(bitmap, destRect, 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, imageAttributes);
			imageAttributes.Dispose();
			graphics.Dispose();
			return bitmap;
		}
	}
}
