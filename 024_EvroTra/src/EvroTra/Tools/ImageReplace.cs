/*
 * Serializes an image as JPEG bytes and rebuilds an Image from those bytes.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;

namespace EvroTra.Tools
{
	[DataContract]
	internal class ImageReplace
	{
		[DataMember]
		private byte[] _data;

		internal ImageReplace (Image image)
		{
			using (var memoryStream = new MemoryStream()) {
				// JPEG is lossy and keeps no alpha channel, so a round trip changes pixels and
				// drops transparency.
				image.Save (memoryStream, ImageFormat.Jpeg);
				_data = memoryStream.ToArray ();
			}
		}

		internal static Image ToImage (ImageReplace replace)
		{
			// A replacement whose bytes were never set yields a null image.
			if (replace._data == null)
				return null;
			// The stream must stay open for the lifetime of the image.
			var stream = new MemoryStream(replace._data);
			return Image.FromStream (stream);
		}
	}
}
