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
	/// <summary>
	/// Brightness, ToGrayscale, Pixelate, Contraster, Edge and ColorEdit change the bitmap passed
	/// in and return that same instance. ToBlur, InvertirSlow, JoinImages, AddFrame and
	/// AdjustBrightnessMatrix return a new bitmap, and AddLogo draws onto its argument.
	/// </summary>
	public static class ImageFunctions
	{
		/// <summary>
		/// Scaled logo that AddLogo keeps between calls.
		/// </summary>
		public static Bitmap _logoBitmap;

		private const byte Radius = 3;

		private static readonly List<int[,]> LaplacianKernels = new List<int[,]>();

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
			for (int i = rectangle.X; i <= rectangle.X + (rectangle.Width - 1); i++)
			{
				for (int j = rectangle.Y; j <= rectangle.Y + (rectangle.Height - 1); j++)
				{
					int num = 0;
					int num2 = 0;
					int num3 = 0;
					int num4 = 0;
					// blurSize must be at least 1, or num4 stays 0 and the division throws.
					for (int k = i; k < i + blurSize && k < image.Width; k++)
					{
						for (int l = j; l < j + blurSize && l < image.Height; l++)
						{
							// Reads come from the copy being written, so blocks already painted
							// feed into later averages.
							Color pixel = bitmap.GetPixel(k, l);
							num += pixel.R;
							num2 += pixel.G;
							num3 += pixel.B;
							num4++;
						}
					}
					num = Convert.ToInt32(num / num4);
					num2 = Convert.ToInt32(num2 / num4);
					num3 = Convert.ToInt32(num3 / num4);
					for (int k = i; k < i + blurSize && k < image.Width && k < rectangle.X + rectangle.Width; k++)
					{
						for (int l = j; l < j + blurSize && l < image.Height && l < rectangle.Y + rectangle.Height; l++)
						{
							bitmap.SetPixel(k, l, Color.FromArgb(num, num2, num3));
						}
					}
				}
			}
			return bitmap;
		}

		public static Bitmap Brightness(Bitmap b, int level)
		{
			BitmapData bitmapData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, b.PixelFormat);
			IntPtr scan = bitmapData.Scan0;
			int stride = bitmapData.Stride;
			for (int i = 0; i <= b.Height - 1; i++)
			{
				for (int j = 0; j <= b.Width - 1; j++)
				{
					// Offsets assume three bytes per pixel in B, G, R order, as in a 24bpp bitmap.
					int num = i * stride + j * 3;
					byte b2 = Marshal.ReadByte(scan, num);
					byte b3 = Marshal.ReadByte(scan, num + 1);
					byte b4 = Marshal.ReadByte(scan, num + 2);
					int num2 = b2 + level;
					int num3 = b3 + level;
					int num4 = b4 + level;
					// Each channel is clamped to 0..255, so 200 plus a level of 80 gives 255.
					if (num2 >= 256)
					{
						num2 = 255;
					}
					else if (num2 < 0)
					{
						num2 = 0;
					}
					if (num3 >= 256)
					{
						num3 = 255;
					}
					else if (num3 < 0)
					{
						num3 = 0;
					}
					if (num4 >= 256)
					{
						num4 = 255;
					}
					else if (num4 < 0)
					{
						num4 = 0;
					}
					Marshal.WriteByte(scan, num, Convert.ToByte(num2));
					Marshal.WriteByte(scan, num + 1, Convert.ToByte(num3));
					Marshal.WriteByte(scan, num + 2, Convert.ToByte(num4));
				}
			}
			b.UnlockBits(bitmapData);
			return b;
		}

		public static Bitmap ToGrayscale(Bitmap bitm)
		{
			Image image = bitm;
			// Every output channel gets 0.299R + 0.587G + 0.114B, so R 200, G 100, B 50 gives
			// about 124. The zero last row adds no offset, and alpha passes through.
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
			// The image is drawn onto itself, so the input is overwritten. Graphics.FromImage
			// throws for indexed pixel formats.
			Graphics graphics = Graphics.FromImage(image3);
			graphics.DrawImage(image3, new Rectangle(0, 0, image3.Width, image3.Height), 0, 0, image3.Width, image3.Height, GraphicsUnit.Pixel, imageAttributes);
			graphics.Dispose();
			Bitmap result = (Bitmap)image3;
			return result;
		}

		public static Bitmap Pixelate(Bitmap bm, int squaresize)
		{
			BitmapData bitmapData = bm.LockBits(new Rectangle(0, 0, bm.Width, bm.Height), ImageLockMode.ReadWrite, bm.PixelFormat);
			// squaresize must be at least 1, or neither loop advances.
			for (int i = 0; i <= bitmapData.Height - 1; i += squaresize)
			{
				for (int j = 0; j <= bitmapData.Width - 1; j += squaresize)
				{
					ArrayList arrayList = new ArrayList();
					ArrayList arrayL = new ArrayList();
					ArrayList arrayL2 = new ArrayList();
					for (int k = 0; k <= squaresize - 1; k++)
					{
						for (int l = 0; l <= squaresize - 1; l++)
						{
							int num = j + l;
							int num2 = i + k;
							// Blocks at the right and bottom edges are clipped, so their average
							// uses only the pixels inside the image.
							if (num >= bm.Width || num2 >= bm.Height)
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
							int num3 = j + l;
							int num4 = i + k;
							if (num3 < bm.Width && num4 < bm.Height)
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

		private static byte Average(ref ArrayList values)
		{
			int num = 0;
			for (int i = 0; i <= values.Count - 1; i++)
			{
				num += Convert.ToInt32(values[i]);
			}
			// Integer division truncates, so 10 and 11 average to 10. Count is never zero here
			// because every block holds at least its top-left pixel.
			return Convert.ToByte(num / values.Count);
		}

		public static Bitmap Contraster(Bitmap b, int level)
		{
			// In 32bppArgb each row is exactly 4*Width bytes, so the buffer can be walked as
			// packed pixels with bytes in B, G, R, A order.
			BitmapData bitmapData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			IntPtr scan = bitmapData.Scan0;
			byte[] array = new byte[4 * (b.Width * b.Height - 1) + 1];
			Marshal.Copy(scan, array, 0, array.Length);
			// Level 0 gives factor 1 and no change, and 50 gives 2.25. Level -100 gives 0, which
			// makes every channel 127.5, rounded to 128. At level 50, byte 150 becomes ((150/255 -
			// 0.5) * 2.25 + 0.5) * 255, about 178.
			double num = Math.Pow((level + 100) / 100.0, 2.0);
			for (int i = 0; i <= array.Length - 1; i++)
			{
				// Every fourth byte is alpha and is left unchanged.
				if (i % 4 != 3)
				{
					double num2 = array[i] / 255.0;
					num2 -= 0.5;
					num2 *= num;
					num2 += 0.5;
					num2 *= 255.0;
					if (num2 < 0.0)
					{
						num2 = 0.0;
					}
					else if (num2 > 255.0)
					{
						num2 = 255.0;
					}
					array[i] = Convert.ToByte(num2);
				}
			}
			Marshal.Copy(array, 0, scan, array.Length);
			b.UnlockBits(bitmapData);
			return b;
		}

		public static Bitmap Edge(Bitmap b, int nThreshold)
		{
			// Neighbours are read from this untouched clone, so values already written to b do not
			// feed into later pixels.
			Bitmap bitmap = (Bitmap)b.Clone();
			BitmapData bitmapData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, b.PixelFormat);
			BitmapData bitmapData2 = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadWrite, b.PixelFormat);
			int stride = bitmapData.Stride;
			IntPtr scan = bitmapData.Scan0;
			IntPtr scan2 = bitmapData2.Scan0;
			// The one-pixel border is skipped so every neighbour offset stays inside the buffer.
			// Offsets assume three bytes per pixel.
			for (int i = 1; i <= b.Height - 2; i++)
			{
				for (int j = 1; j <= b.Width - 2; j++)
				{
					for (int k = 0; k <= 2; k++)
					{
						int num = i * stride + j * 3 + k;
						int num2 = Marshal.ReadByte(scan2, num);
						int num3 = Convert.ToInt32(Marshal.ReadByte(scan2, num - stride - 3));
						int num4 = Convert.ToInt32(Marshal.ReadByte(scan2, num + stride + 3));
						int num5 = Math.Abs(num3 - num4);
						num3 = Convert.ToInt32(Marshal.ReadByte(scan2, num - stride));
						num4 = Convert.ToInt32(Marshal.ReadByte(scan2, num + stride));
						int num6 = Math.Abs(num3 - num4);
						num5 = ((num5 > num6) ? num5 : num6);
						num3 = Convert.ToInt32(Marshal.ReadByte(scan2, num - stride + 3));
						num4 = Convert.ToInt32(Marshal.ReadByte(scan2, num + stride - 3));
						num6 = Math.Abs(num3 - num4);
						num5 = ((num5 > num6) ? num5 : num6);
						num3 = Convert.ToInt32(Marshal.ReadByte(scan2, num - 3));
						num4 = Convert.ToInt32(Marshal.ReadByte(scan2, num + 3));
						num6 = Math.Abs(num3 - num4);
						num5 = ((num5 > num6) ? num5 : num6);
						// The largest difference across the four opposite neighbour pairs replaces
						// a channel only when it beats both the threshold and the current value,
						// so channels only get brighter.
						if (num5 > nThreshold && num5 > num2)
						{
							Marshal.WriteByte(scan, num, Convert.ToByte(num5));
						}
					}
				}
			}
			b.UnlockBits(bitmapData);
			bitmap.UnlockBits(bitmapData2);
			return b;
		}

		public static Bitmap InvertirSlow(Bitmap b)
		{
			Bitmap bitmap = new Bitmap(b);
			for (int i = 0; i <= b.Height - 1; i++)
			{
				for (int num = 0; num <= b.Width - 1; num++)
				{
					Color pixel = bitmap.GetPixel(num, i);
					// Fully transparent pixels are skipped, and alpha is kept on the rest.
					if (pixel.A != 0)
					{
						Color color = Color.FromArgb(pixel.A, 255 - pixel.R, 255 - pixel.G, 255 - pixel.B);
						bitmap.SetPixel(num, i, color);
					}
				}
			}
			return bitmap;
		}

		public static Bitmap Invertir(Bitmap b)
		{
			return InvertirSlow(b);
		}

		public static Bitmap ColorEdit(Bitmap b, int levelR, int levelG, int levelB)
		{
			BitmapData bitmapData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			IntPtr scan = bitmapData.Scan0;
			int[] array = new int[b.Width * b.Height];
			Marshal.Copy(scan, array, 0, array.Length);
			for (int i = 0; i <= array.Length - 1; i++)
			{
				int num = (array[i] >> 24) & 0xFF;
				int num2 = (array[i] >> 16) & 0xFF;
				int num3 = (array[i] >> 8) & 0xFF;
				int num4 = array[i] & 0xFF;
				// Pixels whose four bytes are all zero (fully transparent black) are left as they
				// are.
				if (num == 0 && num2 == 0 && num3 == 0 && num4 == 0)
				{
					continue;
				}
				num2 += levelR;
				num3 += levelG;
				num4 += levelB;
				num2 = Math.Max(0, num2);
				num2 = Math.Min(255, num2);
				num3 = Math.Max(0, num3);
				num3 = Math.Min(255, num3);
				num4 = Math.Max(0, num4);
				num4 = Math.Min(255, num4);
				// Alpha is forced to 255, so any partly transparent pixel comes out opaque. For
				// example, R 250 with levelR 20 clamps to 255.
				array[i] = (255 << 24) | (num2 << 16) | (num3 << 8) | num4;
			}
			Marshal.Copy(array, 0, scan, array.Length);
			b.UnlockBits(bitmapData);
			return b;
		}

		public static Bitmap JoinImages(Bitmap image1, Bitmap logo, string pos)
		{
			// A pos matching none of the four strings leaves the logo at the top-left.
			Point point = new Point(0, 0);
			string text = pos;
			if (text == EmbeddedStringTable.ReadString(18888))
			{
				point = new Point(0, 0);
			}
			else if (text == EmbeddedStringTable.ReadString(18903))
			{
				// A logo wider or taller than image1 gets a negative offset and is clipped.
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

		public static Bitmap AddFrame(Bitmap image1, Bitmap marc)
		{
			// The frame is stretched to the image size and drawn on top, so the picture shows only
			// through the frame's transparent parts.
			Bitmap bitmap = new Bitmap(marc, image1.Width, image1.Height);
			Bitmap bitmap2 = new Bitmap(image1.Width, image1.Height);
			Graphics graphics = Graphics.FromImage(bitmap2);
			graphics.DrawImage(image1, new Point(0, 0));
			graphics.DrawImage(bitmap, new Point(0, 0));
			graphics.Dispose();
			return bitmap2;
		}

		public static void AddLogo(Bitmap image1, Rectangle logoRect, Bitmap logoBitmap, Point logoPosition)
		{
			// logoRect is a copy, so moving it here does not affect the caller.
			logoRect.Location = logoPosition;
			Graphics graphics = Graphics.FromImage(image1);
			// DrawImage with only a point sizes the image by its DPI, so matching the logo's
			// resolution to the target keeps it at its pixel size. This changes the caller's
			// logoBitmap.
			if (image1.HorizontalResolution != logoBitmap.HorizontalResolution || image1.VerticalResolution != logoBitmap.VerticalResolution)
			{
				logoBitmap.SetResolution(image1.HorizontalResolution, image1.VerticalResolution);
			}
			// The scaled copy is rebuilt only when the requested size changes, so a different
			// logoBitmap of the same size draws the cached image.
			if (_logoBitmap == null || _logoBitmap.Size != logoRect.Size)
			{
				_logoBitmap = new Bitmap(logoBitmap, logoRect.Width, logoRect.Height);
			}
			graphics.DrawImage(_logoBitmap, logoRect.Location);
			graphics.Dispose();
		}

		public static Bitmap ToHandDrawing(Bitmap image)
		{
			Bitmap bitmap = new Bitmap(image.Width, image.Height);
			// Only the red channel is tested. Border pixels keep the new bitmap's initial
			// transparent black.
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
					int num = MaxKernelResponse(pixel.R, pixel2.R, pixel3.R, pixel4.R, pixel5.R, pixel6.R, pixel8.R, pixel7.R);
					bitmap.SetPixel(i, j, (num <= 50) ? Color.Black : Color.Yellow);
				}
			}
			return bitmap;
		}

		private static int ApplyKernel(int xR0, int xR1, int xR2, int xR3, int xR4, int xR5, int xR6, int xR7, int[,] laPlacianKernel)
		{
			// The centre cell [1,1] is never read, so only the eight neighbours contribute.
			return Math.Abs(laPlacianKernel[0, 0] * xR5 + laPlacianKernel[0, 1] * xR2 + laPlacianKernel[0, 2] * xR6 + laPlacianKernel[1, 0] * xR1 + laPlacianKernel[1, 2] * xR0 + laPlacianKernel[2, 0] * xR3 + laPlacianKernel[2, 1] * xR4 + laPlacianKernel[2, 2] * xR7);
		}

		private static int MaxKernelResponse(int xR0, int xR1, int xR2, int xR3, int xR4, int xR5, int xR6, int xR7)
		{
			// While LaplacianKernels is empty this stays int.MinValue, and ToHandDrawing paints
			// every inner pixel black.
			int num = int.MinValue;
			for (int i = 0; i <= LaplacianKernels.Count - 1; i++)
			{
				int num2 = ApplyKernel(xR0, xR1, xR2, xR3, xR4, xR5, xR6, xR7, LaplacianKernels[i]);
				if (num2 > num)
				{
					num = num2;
				}
			}
			return num;
		}

		public static Bitmap AdjustBrightnessMatrix(Bitmap img2, int value)
		{
			Bitmap bitmap = new Bitmap(img2);
			if (value == 0)
			{
				// A zero value yields null rather than an unchanged copy, so callers must check
				// for it.
				return null;
			}
			// The fifth matrix row adds this offset to R, G and B in 0..1 units. A value of 51
			// adds 0.2, which is 51 on the 0..255 scale.
			float num = Convert.ToSingle(value) / 255f;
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
					num,
					num,
					num,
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
