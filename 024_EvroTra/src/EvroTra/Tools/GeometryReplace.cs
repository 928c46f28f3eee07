/*
 * Serializes any geometry as the text from GeometryCodec.Encode and restores it with
 * GeometryCodec.Decode, the same encoding GeometryFileStore writes to disk.
 */
using System.Runtime.Serialization;
using Rhino.Geometry;
using BandGeneration;

namespace EvroTra.Tools
{
	[DataContract]
	internal class GeometryReplace
	{
		[DataMember]
		internal string GeometryString;

		internal GeometryReplace (GeometryBase geometry)
		{
			GeometryString = GeometryCodec.Encode (geometry);
		}

		internal static GeometryBase ToGeometry (GeometryReplace replace)
		{
			return GeometryCodec.Decode (replace.GeometryString);
		}
	}
}
