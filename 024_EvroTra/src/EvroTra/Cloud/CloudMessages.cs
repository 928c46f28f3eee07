using Newtonsoft.Json.Linq;

namespace EvroTra.Cloud
{
    /// <summary>Reads the cloud server's error replies.</summary>
    public static class CloudMessages
    {
        /// <summary>
        /// True when the reply is a server error message ({"message": ..., "url": ...}); text gets its message and url
        /// the page that explains it (empty when there is none). Other replies give false.
        /// </summary>
        public static bool GetTextAndUrlFromErrorMessage(string reply, out string text, out string url)
        {
            text = string.Empty;
            url = string.Empty;
            JObject obj;
            try
            {
                obj = JObject.Parse(reply ?? string.Empty);
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                return false;
            }
            var message = (string)obj["message"];
            if (string.IsNullOrEmpty(message))
                return false;
            text = message;
            url = (string)obj["url"] ?? string.Empty;
            return true;
        }
    }
}
