using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace IXVANOR.NetUtils.Api
{
    /// <summary>
    /// The JSON envelope of every answer: Result is "OK" or "KO", Error says why a "KO" failed
    /// and Data holds the payload of an "OK".
    /// </summary>
    [DataContract]
    public class ResponseParser<T>
    {
        [DataMember(Name = "result")] public string Result;
        [DataMember(Name = "error")] public ResponseError Error;
        [DataMember(Name = "data")] public T Data;

        public ResponseParser(bool result, string code, string message)
        {
            Result = result ? "OK" : "KO";
            Error = new ResponseError { Code = code, Message = message };
        }

        /// <summary>
        /// An answer that is not the expected JSON becomes a "KO" holding the raw output.
        /// </summary>
        public static ResponseParser<T> ParseResponse(string output)
        {
            try
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(output ?? string.Empty)))
                    return (ResponseParser<T>)new DataContractJsonSerializer(typeof(ResponseParser<T>)).ReadObject(stream);
            }
            catch (SerializationException)
            {
                return new ResponseParser<T>(false, "INTERNAL_ERROR", output);
            }
        }
    }
}
