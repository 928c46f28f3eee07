using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvroTra.Web
{
    /// <summary>Reads the error answers of the web API.</summary>
    public static class WebResponseParser
    {
        /// <summary>Gets the message and the link (empty when none) of an error answer; true when the answer says the
        /// user's session is no longer valid (401).</summary>
        public static bool ParseError(string response, out string message, out string url)
        {
            message = response ?? string.Empty;
            url = string.Empty;
            JObject json;
            try
            {
                json = JObject.Parse(response ?? string.Empty);
            }
            catch (JsonException)
            {
                return false;
            }
            message = (string)json["message"] ?? message;
            url = (string)json["url"] ?? string.Empty;
            return (int?)json["code"] == 401 || (int?)json["status"] == 401;
        }
    }
}
