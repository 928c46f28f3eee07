using System.Runtime.Serialization;

namespace IXVANOR.Analytics
{
    /**
    * Data for analytics response
    * */
    [DataContract]
    public class DataAnalyticsResponse
    {
    }
}
