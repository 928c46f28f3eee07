/*
 * Describes one file attached to a CAM job: its wax part number, file type, download type, name,
 * path and content, with both enums written to JSON as names.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace="")]
    public class CamJobFile
    {
        [DataMember]
        public int? WaxPartNumber { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [DataMember]
        public virtual CamJobFileType CamJobFileType { get; set; }

        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public virtual CamJobDownloadType CamJobDownloadType { get; set; }
        
        [DataMember]
        public virtual string FileName { get; set; }

        [DataMember]
        public virtual string FilePath { get; set; }

        [DataMember]
        public virtual string FileContent { get; set; }
    }
}
