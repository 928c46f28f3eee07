/*
 * Holds four blueprint image paths and each image's size, and derives a bounding box from those
 * sizes. Only the path-taking constructor reads the files; the other two leave every size empty.
 */
using Rhino.Geometry;
using System;
using System.Drawing;
using System.IO;

namespace Clayoo.Kernel.SubD.Parameters
{
	/// <summary>
	/// Marks the type for binary serialization; every auto-property is a string, SizeF or
	/// BoundingBox.
	/// </summary>
	[Serializable]
	public class BluePrintParameters
	{
		public BluePrintParameters()
		{
			ImageFileTop = string.Empty;
			ImageFileSide = string.Empty;
			ImageFileFront = string.Empty;
			ImageFileBack = string.Empty;
			BoundingBox = BoundingBox.Empty;
		}

		/// <summary>
		/// Sets the box directly without reading any image.
		/// </summary>
		public BluePrintParameters(BoundingBox bbox)
		{
			ImageFileTop = string.Empty;
			ImageFileSide = string.Empty;
			ImageFileFront = string.Empty;
			ImageFileBack = string.Empty;
			BoundingBox = bbox;
		}

		public BluePrintParameters(string imageFileTop, string imageFileSide, string imageFileFront, string imageFileBack)
		{
			ImageFileTop = imageFileTop;
			ImageFileSide = imageFileSide;
			ImageFileFront = imageFileFront;
			ImageFileBack = imageFileBack;

			DimensionTop = GetDimensionImage(ImageFileTop);
			DimensionSide = GetDimensionImage(ImageFileSide);
			DimensionFront = GetDimensionImage(ImageFileFront);
			DimensionBack = GetDimensionImage(ImageFileBack);

			UpdateBoundingBox();
		}

		public BoundingBox BoundingBox { get; set; }

		public string ImageFileTop { get; set; }

		public string ImageFileSide { get; set; }

		public string ImageFileFront { get; set; }

		public string ImageFileBack { get; set; }

		public SizeF DimensionTop { get; set; }

		public SizeF DimensionSide { get; set; }

		public SizeF DimensionFront { get; set; }

		public SizeF DimensionBack { get; set; }

		/// <summary>
		/// Returns false and keeps the current box when every size is empty; otherwise it rebuilds
		/// the box and reports whether it is valid.
		/// </summary>
		public bool UpdateBoundingBox()
		{
			if (DimensionBack.IsEmpty && DimensionFront.IsEmpty && DimensionSide.IsEmpty && DimensionTop.IsEmpty) {
				return false;
			}
			BoundingBox = _GetBoundingBox();

			return BoundingBox.IsValid;
		}

		/// <summary>
		/// Each axis takes the largest of the image sides that map to it. Example: top 100×50, side
		/// 80×40, front 60×30, back empty gives width 100, height max(50, 0, 60) = 60 and depth
		/// max(30, 0, 40) = 40. The box runs from the origin to (100, 60, 40).
		/// </summary>
		private BoundingBox _GetBoundingBox()
		{
			float width = DimensionSide.Width;
			if (DimensionTop.Width > width) {
				width = DimensionTop.Width;
			}

			float height = DimensionTop.Height;
			if (DimensionBack.Width > height) {
				height = DimensionBack.Width;
			}
			if (DimensionFront.Width > height) {
				height = DimensionFront.Width;
			}

			float depth = DimensionFront.Height;
			if (DimensionBack.Height > depth) {
				depth = DimensionBack.Height;
			}
			if (DimensionSide.Height > depth) {
				depth = DimensionSide.Height;
			}

			return new BoundingBox(Point3d.Origin, new Point3d(width, height, depth));
		}

		/// <summary>
		/// A missing file or any failure while loading gives SizeF.Empty instead of an exception;
		/// the bitmap is disposed before the size is returned.
		/// </summary>
		private static SizeF GetDimensionImage(string fileName)
		{
			if (!File.Exists(fileName)) {
				return SizeF.Empty;
			}

			try {
				using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(fileName)) {
					return img.PhysicalDimension;
				}
			} catch {
				return SizeF.Empty;
			}
		}
	}
}
