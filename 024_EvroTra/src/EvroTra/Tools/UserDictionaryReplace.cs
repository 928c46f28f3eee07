/*
 * Serializes a UserDictionary by copying its entries into the user dictionary of a new, empty Brep
 * and encoding that Brep with GeometryCodec. Decoding reverses this by copying the decoded
 * geometry's user dictionary into a fresh UserDictionary. The Brep serves only to carry the
 * entries.
 */
using System.Runtime.Serialization;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using BandGeneration;

namespace EvroTra.Tools
{
	[DataContract]
	internal class UserDictionaryReplace
	{
		[DataMember]
		internal string GeometryString;

		internal UserDictionaryReplace (UserDictionary dictionary)
		{
			Brep brep = new Brep ();
			brep.UserDictionary.AddContentsFrom (dictionary.Dictionary);
			GeometryString = GeometryCodec.Encode (brep);
		}

		internal static UserDictionary ToUserDictionary (UserDictionaryReplace replace)
		{
			var result = new UserDictionary ();
			GeometryBase geometry = GeometryCodec.Decode (replace.GeometryString);
			result.Dictionary.AddContentsFrom (geometry.UserDictionary);

			return result;
		}
	}
}
