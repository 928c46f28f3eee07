using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam {
    /// <summary>
    /// Object describing CAM Validation Errors for a job.
    /// </summary>
    [DataContract(Namespace = "")]
    public class CamJobError {
        /// <summary>
        /// The <see cref="CamJobErrorType"/> of the error. This value describes what type of CAM Job process the error occured in.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public CamJobErrorType CamJobErrorType { get; set; }

        /// <summary>
        /// Message returned from Job Validation describing errors encountered.
        /// </summary>
        [DataMember]
        public string Message { get; set; }
    }
}
