using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using EvroTra.MyIxvanor;
using ExtensionLibrary;
using Newtonsoft.Json.Linq;

namespace EvroTra.Cloud
{
    /// <summary>
    /// The cloud catalogue service calls, posted to the cloud server with the session token. Each returns whether the
    /// call went through and gives the server's reply text.
    /// </summary>
    public static class CloudApi
    {
        private const string API_VERSION = "3";
        private static string ApiUri { get { return ApiHelper.CloudServer + "/api/cloud/"; } }

        private static bool Post(string resource, MyIxvanorUser user, IEnumerable<KeyValuePair<string, string>> fields, out string response, params string[] files)
        {
            var content = new MultipartFormDataContent();
            content.Add(new StringContent(ApiHelper.Json_versionValue), ApiHelper.Json_version);
            content.Add(new StringContent(user?.Token ?? string.Empty), ApiHelper.Json_token);
            foreach (var field in fields)
                content.Add(new StringContent(field.Value ?? string.Empty), field.Key);
            for (int i = 0; i < files.Length; i++)
                if (!string.IsNullOrEmpty(files[i]) && File.Exists(files[i]))
                    content.Add(new ByteArrayContent(File.ReadAllBytes(files[i])), "file" + i, Path.GetFileName(files[i]));
            return ApiHelper.HttpBasedRequest(content, ApiUri + resource, out response, API_VERSION);
        }

        private static KeyValuePair<string, string> Field(string name, string value)
        {
            return new KeyValuePair<string, string>(name, value);
        }

        /// <summary>The user's cloud settings (XML).</summary>
        public static bool GetUserConfig(MyIxvanorUser user, out string response)
        {
            return Post("userconfig", user, new KeyValuePair<string, string>[0], out response);
        }

        public static bool Categories(MyIxvanorUser user, out string response)
        {
            return Post("categories", user, new KeyValuePair<string, string>[0], out response);
        }

        /// <summary>The models of a category (all the user's models when category is null).</summary>
        public static bool Catalog(MyIxvanorUser user, CloudCategory category, out string response)
        {
            return Post("catalog", user, new[] { Field(ApiHelper.Json_category, category?.Guid ?? string.Empty) }, out response);
        }

        public static bool DeleteModel(MyIxvanorUser user, CloudModel model, out string response)
        {
            return Post("deletemodel", user, new[] { Field(ApiHelper.Json_guid, model.Guid) }, out response);
        }

        public static bool DeleteCategory(MyIxvanorUser user, CloudCategory category, out string response)
        {
            return Post("deletecategory", user, new[] { Field(ApiHelper.Json_guid, category.Guid) }, out response);
        }

        /// <summary>Stores a category (new when its guid is empty), with a new preview image when imagePath is given.</summary>
        public static bool UpdateCategory(MyIxvanorUser user, CloudCategory category, string imagePath, out string response)
        {
            return Post("updatecategory", user, new[] { Field(ApiHelper.Json_category, category.ToJson().ToString()) }, out response, imagePath);
        }

        /// <summary>Stores a model's data, with new 3dm, obj and preview files when their paths are given.</summary>
        public static bool UpdateModel(MyIxvanorUser user, CloudModel model, string path3dm, string pathObj, string imagePath, out string response)
        {
            return Post("updatemodel", user, new[] { Field("model", CloudJson.ToJson(model).ToString()) }, out response, path3dm, pathObj, imagePath);
        }

        /// <summary>Publishes a model: its data with its zipped 3dm and obj files and its preview.</summary>
        public static bool GuardarModelo(MyIxvanorUser user, CloudModel model, string zip3dm, string zipObj, string imagePath, out string response)
        {
            return Post("addmodel", user, new[] { Field("model", CloudJson.ToJson(model).ToString()) }, out response, zip3dm, zipObj, imagePath);
        }

        /// <summary>Stores the order of a category's models (their positions in it).</summary>
        public static bool SortModels(MyIxvanorUser user, CloudCategory category, List<CloudModel> models, out string response)
        {
            var order = new JArray(models.Select(m => m.Guid));
            return Post("sortmodels", user, new[] { Field(ApiHelper.Json_category, category?.Guid ?? string.Empty), Field("order", order.ToString()) }, out response);
        }

        /// <summary>Stores the order of the categories.</summary>
        public static bool SortCategories(MyIxvanorUser user, List<CloudCategory> categories, out string response)
        {
            var order = new JArray(categories.Select(c => c.Guid));
            return Post("sortcategories", user, new[] { Field("order", order.ToString()) }, out response);
        }
    }
}
