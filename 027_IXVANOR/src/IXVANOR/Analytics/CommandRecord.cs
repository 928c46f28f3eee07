using System;
using System.Runtime.Serialization;

namespace IXVANOR.Analytics
{
    /// <summary>
    /// One run of a command: its name, when it started and ended, and how it ended.
    /// </summary>
    [DataContract]
    public class CommandRecord
    {
        [DataMember(Name = "command")] public string CommandName;
        [DataMember(Name = "start")] public DateTime StartTime;
        [DataMember(Name = "end")] public DateTime EndTime;
        [DataMember(Name = "result")] public string Result;
    }
}
