using System;
using System.Configuration;
using System.Net.Http;

namespace ExtensionLibrary
{
    /// <summary>
    /// Form field names of the cloud web API and the request that posts a form to it. The code names no server; its
    /// address is read from the host's appSettings ("CloudServer") and is this machine when none is set.
    /// </summary>
    public static class ApiHelper
    {
        public const string Json_version = "version";
        public const string Json_versionValue = "1";
        public const string Json_token = "token";
        public const string Json_category = "category";
        public const string Json_categoryMotherId = "categoryMotherId";
        public const string Json_date = "date";
        public const string Json_guid = "guid";

        public static string CloudServer
        {
            get { return ConfigurationManager.AppSettings["CloudServer"] ?? "http://127.0.0.1"; }
        }

        /// <summary>
        /// Posts the form to the URI with the API version in an "api-version" header; true with the server's text in
        /// <paramref name="response"/> when it answered with success, false with the error text otherwise.
        /// </summary>
        public static bool HttpBasedRequest(HttpContent query, string uri, out string response, string apiVersion)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("api-version", apiVersion);
                    var result = client.PostAsync(uri, query).Result;
                    response = result.Content.ReadAsStringAsync().Result;
                    return result.IsSuccessStatusCode;
                }
            }
            catch (Exception ex)
            {
                response = ex.Message;
                return false;
            }
        }
    }
}
