using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json.Linq;
using Rhino.Runtime;

namespace EvroTra.Tools
{
    /// <summary>
    /// Writes geometry to a JSON text and reads it back: the object's own data, serialized whole, goes base64
    /// under "data", next to its type name under "type".
    /// </summary>
    public static class JsonExtensions
    {
        public static string ToJson(this CommonObject obj)
        {
            if (obj == null) return null;
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                return new JObject
                {
                    ["type"] = obj.GetType().FullName,
                    ["data"] = Convert.ToBase64String(stream.ToArray())
                }.ToString();
            }
        }

        /// <summary>The object a ToJson text holds; null when the text holds none.</summary>
        public static object FromJson(this string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return null;
            try
            {
                var data = (string)JObject.Parse(json)["data"];
                if (data == null) return null;
                using (var stream = new MemoryStream(Convert.FromBase64String(data)))
                    return new BinaryFormatter().Deserialize(stream);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
