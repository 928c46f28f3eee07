using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Rhino.Geometry;

namespace Icons
{
    /// <summary>Geometry stored as text (base 64 of its serialized form), as pattern files keep it.</summary>
    internal static class GeometryCodec
    {
        internal static GeometryBase Decode(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            using (var stream = new MemoryStream(Convert.FromBase64String(text)))
                return new BinaryFormatter().Deserialize(stream) as GeometryBase;
        }
    }
}
