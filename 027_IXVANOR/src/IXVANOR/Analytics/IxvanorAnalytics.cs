/*
 * Sends usage analytics to a remote endpoint and returns the server's parsed reply. A session
 * record holds the product, licence, host skin and commands run, serialized as a JSON data
 * contract. SendLog and SendLogCrash read such a record from a saved file and post it to the
 * normal or crash endpoint. SendAnalytics posts an in-memory request to the normal endpoint. Every
 * path wraps the JSON in a multipart form field named "data".
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using IXVANOR.NetUtils;
using IXVANOR.NetUtils.Api;
using IXVANOR.Product;

namespace IXVANOR.Analytics
{
    [DataContract]
    public class IxvanorAnalytics
    {
        [DataMember(Name = "product")] public IxvanorProduct Product;
        [DataMember(Name = "license")] public License License;
        [DataMember(Name = "skin")] public string Skin;
        /// <summary>
        /// The initializer only runs for instances built by the constructor;
        /// DataContractJsonSerializer skips constructors and initializers, so a deserialized record
        /// without "commands" leaves this list null.
        /// </summary>
        [DataMember(Name = "commands")] public List<string> ListCommands = new List<string>();

        /// <summary>
        /// One session's usage record: the product, its licence, the host skin and the commands run.
        /// </summary>
        public IxvanorAnalytics(IxvanorProduct product, License license, string skin)
        {
            Product = product;
            License = license;
            Skin = skin;
        }

        /// <summary>
        /// The callback receives the same ResponseParser instance that the returned task yields.
        /// </summary>
        public delegate void AnalyticsCallback(ResponseParser<DataAnalyticsResponse> response);

        private const string _IxvanorAnalyticsServer = "https://analytics-server.example/analytics";
        private const string _IxvanorAnalyticsCrashServer = "https://analytics-server.example/analytics/crash";

        public static async Task<ResponseParser<DataAnalyticsResponse>> SendLog(string path, AnalyticsCallback callback = null)
        {
            return await SendLogInternal(path, _IxvanorAnalyticsServer, callback);
        }

        public static async Task<ResponseParser<DataAnalyticsResponse>> SendLogCrash(string path, AnalyticsCallback callback = null)
        {
            return await SendLogInternal(path, _IxvanorAnalyticsCrashServer, callback);
        }

        /// <summary>
        /// Shared by SendLog and SendLogCrash, which differ only in the target server.
        /// </summary>
        private static async Task<ResponseParser<DataAnalyticsResponse>> SendLogInternal(string path, string server, AnalyticsCallback callback = null)
        {
            // This early failure returns without invoking the callback, unlike the HTTP failure
            // and success paths below.
            if (!File.Exists(path))
                return new ResponseParser<DataAnalyticsResponse>(false, "INTERNAL_ERROR", "Log file doesn't exist");

            var content = new MultipartFormDataContent();

            using (var textReader = new StreamReader(path))
            {
                // The file must hold a serialized RequestParser<IxvanorAnalytics>; a malformed
                // file makes ReadObject throw, which escapes this method instead of becoming an
                // error result.
                var serializer = new DataContractJsonSerializer(typeof(RequestParser<IxvanorAnalytics>));
                var request = (RequestParser<IxvanorAnalytics>) serializer.ReadObject(textReader.BaseStream);

                // The payload is rebuilt from the file's own version and data, so a file saved
                // under an older version is posted with that version.
                var jsonData = RequestParser<IxvanorAnalytics>.Parse(request.Version, request.Data);
                content.Add(new StringContent(jsonData), "data");
            }

            var apiResponse = await HttpRequest.PostRequestAsync(server, content, null);
            // An invalid response becomes a failed result whose error code is the HTTP status code
            // as text and whose message is the raw response body.
            if (!apiResponse.IsValid)
            {
                var responseParser = new ResponseParser<DataAnalyticsResponse>(false, apiResponse.HttpCode.ToString(), apiResponse.Output);
                callback?.Invoke(responseParser);
                return responseParser;
            }

            // Only a valid response body is handed to ParseResponse for decoding.
            var result = ResponseParser<DataAnalyticsResponse>.ParseResponse(apiResponse.Output);
            callback?.Invoke(result);

            return result;
        }

        /// <summary>
        /// No file is read here; the caller supplies the version and request, and the post always
        /// goes to the normal endpoint, never the crash endpoint.
        /// </summary>
        public static async Task<ResponseParser<DataAnalyticsResponse>> SendAnalytics(int version, DataAnalyticsRequest request, AnalyticsCallback callback = null)
        {
            var content = new MultipartFormDataContent();

            var jsonData = RequestParser<DataAnalyticsRequest>.Parse(version, request);
            content.Add(new StringContent(jsonData), "data");

            var apiResponse = await HttpRequest.PostRequestAsync(_IxvanorAnalyticsServer, content, null);
            if (!apiResponse.IsValid)
            {
                var responseParser = new ResponseParser<DataAnalyticsResponse>(false, apiResponse.HttpCode.ToString(), apiResponse.Output);
                callback?.Invoke(responseParser);
                return responseParser;
            }

            var response = ResponseParser<DataAnalyticsResponse>.ParseResponse(apiResponse.Output);
            callback?.Invoke(response);

            return response;
        }
    }
}
