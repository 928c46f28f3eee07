using System.Runtime.Serialization;

namespace IXVANOR.Analytics
{
    /**
    * Data for analytics request
    * */
    [DataContract]
    public class DataAnalyticsRequest
    {
    }
}
