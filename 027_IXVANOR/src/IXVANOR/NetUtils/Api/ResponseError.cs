using System.Runtime.Serialization;

namespace IXVANOR.NetUtils.Api
{
    /// <summary>
    /// Error part of a service answer: a code callers switch on and a readable message.
    /// </summary>
    [DataContract]
    public class ResponseError
    {
        [DataMember(Name = "code")] public string Code;
        [DataMember(Name = "message")] public string Message;
    }
}
