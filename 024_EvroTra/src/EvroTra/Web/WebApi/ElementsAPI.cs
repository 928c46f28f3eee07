using ExtensionLibrary;
using EvroTra.MyIxvanor;
using EvroTra.Tools;
using System;
using EvroTra.Properties;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;


namespace EvroTra.Web.WebApi
{
    /// <summary>
    /// API methods calls for ElementsApp
    /// </summary>
    public static class ElementsAPI
    {
        /// <summary>
        /// Json version
        /// </summary>
        public const string Json_Version = "version";
        /// <summary>
        /// Api version for cloud queries
        /// </summary>
        private const string API_VERSION = "3";
        /// <summary>
        /// Cloud api resource uri
        /// </summary>
        private static string ApiResourceUri = ApiHelper.CloudServer + Resources.App_ApiResource;
        /// <summary>
        /// Cloud api models uri
        /// </summary>
        private static string ApiModelsUri = ApiResourceUri + Resources.App_GetModels;
        /// <summary>
        /// Cloud api categories list
        /// </summary>
        private static string ApiCategoriesListUri = ApiResourceUri + Resources.App_GetCategoriesList;
        /// <summary>
        /// Cloud api categories tree
        /// </summary>
        private static string ApiCategoriesTreeUri = ApiResourceUri + Resources.App_GetCategoriesTree;
        /// <summary>
        /// Cloud api total count models
        /// </summary>
        private static string ApiTotalCountModelsInLibraryUri = ApiResourceUri + Resources.App_GetTotalLibrary;
        /// <summary>
        /// Cloud api method to set model on local as manager
        /// </summary>
        private static string ApiTrackModelUri = ApiResourceUri + Resources.App_TrackModel;
        /// <summary>
        /// Cloud api method to set category on local as manger
        /// </summary>
        private static string ApiTrackCategoryUri = ApiResourceUri + Resources.App_TrackCategory;
        /// <summary>
        /// Cloud api previews links method
        /// </summary>
        private static string PreviewsLinksUri = ApiResourceUri + Resources.App_GetPreviewsLink;

        /// <summary>
        /// Recibe el listado de modelos a través de los parámetros categoría y fecha
        /// </summary>
        /// <param name="category">La categoria seleccionada para el filtrado de modelos</param>
        /// <param name="date">Indica si se filtran los modelos por fecha</param>
        /// <param name="data">La fecha para el filtrado de modelos</param>
        /// <param name="response">Parámetro de resultado, la respuesta del servidor</param>
        public static bool GetModels(string category, bool date, DateTime data, out string response)
        {
            // solicitud Json de lista de modelos
            // Get Session
            MyIxvanorUser myIxvanorUser = MyIxvanor.MyIxvanorUser.GetMyIxvanorSession();
            // The date is always formatted, but it is only sent when the date flag is set;
            // otherwise the server sees no date filter.
            string dataString = string.Format(Resources.App_ApiDateFormat, data.Year, data.Month, data.Day, data.Hour, data.Minute, data.Second);
            var form = new List<KeyValuePair<string, string>>();
            // Every request carries the JSON version and the session token; the URI and
            // API_VERSION then pick the endpoint and cloud API version.
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_version, ApiHelper.Json_versionValue));
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_token, myIxvanorUser.Token));
            // An empty category means no category filter, so the field is left out of the form
            // rather than sent blank; a null category is not empty and reaches the form as a null
            // value.
            if (category != string.Empty)
            {
                form.Add(new KeyValuePair<string, string>(ApiHelper.Json_category, category));
            }
            if (date)
            {
                form.Add(new KeyValuePair<string, string>(ApiHelper.Json_date, dataString));
            }
            FormUrlEncodedContent query = new FormUrlEncodedContent(form);
            // The call's result is the return value and the server text comes back through
            // response; the form is posted to the models resource.
            return ApiHelper.HttpBasedRequest(query, ApiModelsUri,out response , API_VERSION);
        }

        /// <summary>
        /// Recibe el listado de categorías a partir de la categoría madre
        /// </summary>
        /// <param name="categoryMotherId">La categoria madre para el filtrado de categorías</param>
        /// <param name="response">Parámetro de resultado, la respuesta del servidor</param>
        public static bool GetCategoriesList(string categoryMotherId, out string response)
        {
            // Get Session

            MyIxvanorUser myIxvanorUser = MyIxvanor.MyIxvanorUser.GetMyIxvanorSession();
            var form = new List<KeyValuePair<string, string>>();
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_version, ApiHelper.Json_versionValue));
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_token, myIxvanorUser.Token));
            // An empty mother id leaves the filter out, so the server applies its own default
            // listing.
            if (categoryMotherId != string.Empty)
            {
                form.Add(new KeyValuePair<string, string>(ApiHelper.Json_categoryMotherId, categoryMotherId));
            }
            FormUrlEncodedContent query = new FormUrlEncodedContent(form);
          
            return ApiHelper.HttpBasedRequest(query, ApiCategoriesListUri,out response, API_VERSION);
        }

        /// <summary>
        /// Recibe el árbol de categorías
        /// </summary>
        /// <param name="response">Parámetro de resultado, la respuesta del servidor</param>
        public static bool GetCategoriesTree(out string response)
        {
            // Get Session
            MyIxvanorUser myIxvanorUser = MyIxvanor.MyIxvanorUser.GetMyIxvanorSession();
            // The tree request takes no filter: only the version and the token are sent.
            var form = new List<KeyValuePair<string, string>>();
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_version, ApiHelper.Json_versionValue));
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_token, myIxvanorUser.Token));
            FormUrlEncodedContent query = new FormUrlEncodedContent(form);
            return ApiHelper.HttpBasedRequest(query, ApiCategoriesTreeUri, out response, API_VERSION);
        }

        /// <summary>
        /// Recibe el total de modelos en una librería
        /// </summary>
        /// <param name="response">Parámetro de resultado, la respuesta del servidor</param>
        public static bool GetTotalModelsInLibrary(out string response)
        {
            // Get Session
            MyIxvanorUser myIxvanorUser = MyIxvanor.MyIxvanorUser.GetMyIxvanorSession();
            // Like the tree request, only the version and the token are sent; the total comes back
            // as raw server text in response.
            var form = new List<KeyValuePair<string, string>>();
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_version, ApiHelper.Json_versionValue));
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_token, myIxvanorUser.Token));
            FormUrlEncodedContent query = new FormUrlEncodedContent(form);
            return ApiHelper.HttpBasedRequest(query, ApiTotalCountModelsInLibraryUri, out response, API_VERSION);
        }

        /// <summary>
        /// Registra el uso de un modelo
        /// </summary>
        /// <param name="guidModel">El identificador del modelo</param>
        /// <param name="response">Parámetro de resultado, la respuesta del servidor</param>
        public static bool TrackModel(string guidModel, out string response)
        {
            // Get Session
            MyIxvanorUser myIxvanorUser = MyIxvanor.MyIxvanorUser.GetMyIxvanorSession();
            var form = new List<KeyValuePair<string, string>>();
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_version, ApiHelper.Json_versionValue));
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_token, myIxvanorUser.Token));
            // An empty model id is not sent, so the tracking call then reaches the server with
            // only the version and the token.
            if (guidModel != string.Empty)
            {
                form.Add(new KeyValuePair<string, string>(ApiHelper.Json_guid, guidModel));
            }
            FormUrlEncodedContent query = new FormUrlEncodedContent(form);
            return ApiHelper.HttpBasedRequest(query, ApiTrackModelUri, out response, API_VERSION);
        }

        /// <summary>
        /// Registra el uso de una categoría
        /// </summary>
        /// <param name="guidCategory">El identificador de la categoría</param>
        /// <param name="response">Parámetro de resultado, la respuesta del servidor</param>
        public static bool TrackCategory(string guidCategory, out string response)
        {
            MyIxvanorUser myIxvanorUser = MyIxvanor.MyIxvanorUser.GetMyIxvanorSession();
            var form = new List<KeyValuePair<string, string>>();
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_version, ApiHelper.Json_versionValue));
            form.Add(new KeyValuePair<string, string>(ApiHelper.Json_token, myIxvanorUser.Token));
            // Same rule as model tracking: an empty category id leaves the guid field out.
            if (guidCategory != string.Empty)
            {
                form.Add(new KeyValuePair<string, string>(ApiHelper.Json_guid, guidCategory));
            }
            FormUrlEncodedContent query = new FormUrlEncodedContent(form);
            return ApiHelper.HttpBasedRequest(query, ApiTrackCategoryUri, out response, API_VERSION);
        }

        /// <summary>
        /// Recibe los enlaces de las previsualizaciones
        /// </summary>
        /// <param name="response">Parámetro de resultado, la respuesta del servidor</param>
        public static bool GetPreviewsLink(out string response)
        {
            MyIxvanorUser myIxvanorUser = MyIxvanor.MyIxvanorUser.GetMyIxvanorSession();
            // Here the token is added before the version; the set of fields matches the other
            // calls, only their order in the encoded body differs.
            var query = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>(ApiHelper.Json_token, myIxvanorUser.Token),
                new KeyValuePair<string, string>(ApiHelper.Json_version, ApiHelper.Json_versionValue) });
            return ApiHelper.HttpBasedRequest(query, PreviewsLinksUri, out response, API_VERSION);
        }
    }
}
