/*
 * Asks the update service whether a newer build of a product exists. DataUpdaterRequest holds the
 * product, stage and host major version. CheckUpdates serializes it with RequestParser, posts it
 * as the multipart field "data", and turns the reply into a ResponseParser of DataUpdaterResponse,
 * handing that same result to an optional callback before returning it. The short overload fills
 * in API version 4, the "master" stage and the running Rhino major version.
 */
using System;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Threading.Tasks;

using IXVANOR.NetUtils;
using IXVANOR.NetUtils.Api;
using IXVANOR.Product;

namespace IXVANOR.Updater
{
    /// <summary>
    /// Data structure for an api response.
    /// </summary>
    [DataContract]
    public class DataUpdaterResponse
    {
        [DataMember(Name = "newVersionAvailable")] public bool NewVersionAvailable;
        [DataMember(Name = "url")] public string Url;
        [DataMember(Name = "product")] public IxvanorProduct Product;
    }

    /// <summary>
    /// Data structure for an api request.
    /// </summary>
    /// 
    [DataContract(Name = "DataIxvanorProductRequest")]
    public class DataUpdaterRequest
    {
        [DataMember(Name = "product")] public IxvanorProduct Product;
        [DataMember(Name = "rhino")] public int RhinoVersion;
        [DataMember(Name = "stage")] public string Stage;

        public DataUpdaterRequest(IxvanorProduct ixvanorProduct, string stage, int rhinoVersion)
        {
            this.Product = ixvanorProduct;
            this.Stage = stage;
            this.RhinoVersion = rhinoVersion;
        }
    }

    ///<summary>
    ///Ixvanor component update check.
    ///</summary>
    public class IxvanorUpdater
    {
        const string UPDATE_URL = "https://service.example/updates";

        public delegate void UpdaterCallback(ResponseParser<DataUpdaterResponse> response);
        async public static Task<ResponseParser<DataUpdaterResponse>> CheckUpdates(int version, DataUpdaterRequest productRequest, UpdaterCallback callback = null)
        {
            string data = RequestParser<DataUpdaterRequest>.Parse(version, productRequest);

            MultipartFormDataContent postParam = new MultipartFormDataContent() { { new StringContent(data), "data" } };

            Response response = await HttpRequest.PostRequestAsync(UPDATE_URL, postParam);

            ResponseParser<DataUpdaterResponse> result;
            // An invalid response is not parsed; the result holds false, the HTTP code as text and
            // the raw output, and the callback still receives it.
            if (!response.IsValid)
                result = new ResponseParser<DataUpdaterResponse>(false, response.HttpCode.ToString(), response.Output);
            else
                result = ResponseParser<DataUpdaterResponse>.ParseResponse(response.Output);

            // Runs only when a callback was supplied, before the returned task completes, and
            // receives the same object the caller gets.
            callback?.Invoke(result);

            return result;
        }

        /// <summary>
        /// Checks the product's master branch for the running host version, with the API version
        /// the plug-ins send (4).
        /// </summary>
        public static Task<ResponseParser<DataUpdaterResponse>> CheckUpdates(IxvanorProduct product, UpdaterCallback callback = null)
        {
            // Example: on Rhino 7 this sends version 4 with Stage "master" and RhinoVersion 7.
            return CheckUpdates(4, new DataUpdaterRequest(product, "master", Rhino.RhinoApp.Version.Major), callback);
        }
    }
}
