using System.Collections.Generic;
using System.Net.Http;
using EvroTra.MyIxvanor;
using ExtensionLibrary;

namespace EvroTra.Web.WebApi
{
    /// <summary>
    /// The manufacturing (CAM) service calls of the order form, posted to the cloud server with the session token. Each
    /// returns whether the call went through and gives the server's reply text.
    /// </summary>
    public static class IxsaRexApi
    {
        private const string API_VERSION = "1";
        private static string ApiUri { get { return ApiHelper.CloudServer + "/api/ixsarex/"; } }

        private static bool Post(string resource, List<KeyValuePair<string, string>> form, out string response)
        {
            form.Insert(0, new KeyValuePair<string, string>(ApiHelper.Json_version, ApiHelper.Json_versionValue));
            return ApiHelper.HttpBasedRequest(new FormUrlEncodedContent(form), ApiUri + resource, out response, API_VERSION);
        }

        /// <summary>Asks whether the service is offered in the user's country.</summary>
        public static bool AllowedCountry(MyIxvanorUser user, out string response)
        {
            return Post("allowedcountry", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(ApiHelper.Json_token, user.Token)
            }, out response);
        }

        /// <summary>Reports the user's order as finished (or, with finished false, as still pending).</summary>
        public static bool OrderFinish(MyIxvanorUser user, bool finished, out string response)
        {
            return Post("orderfinish", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(ApiHelper.Json_token, user.Token),
                new KeyValuePair<string, string>("finished", finished ? "1" : "0")
            }, out response);
        }

        /// <summary>Fetches the service agreement text in the given language.</summary>
        public static bool GetAgreement(string language, out string response)
        {
            return Post("agreement", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("language", language ?? string.Empty)
            }, out response);
        }
    }
}
