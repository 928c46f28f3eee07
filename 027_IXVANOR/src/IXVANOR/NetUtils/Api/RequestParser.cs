using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace IXVANOR.NetUtils.Api
{
    /// <summary>
    /// The JSON envelope of every request: the caller's version and its data.
    /// </summary>
    [DataContract]
    public class RequestParser<T>
    {
        [DataMember(Name = "version")] public int Version;
        [DataMember(Name = "data")] public T Data;

        public static string Parse(int version, T data)
        {
            var request = new RequestParser<T> { Version = version, Data = data };
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(RequestParser<T>)).WriteObject(stream, request);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
