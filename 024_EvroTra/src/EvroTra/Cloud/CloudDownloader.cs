using System.IO;
using System.Net.Http;

namespace EvroTra.Cloud
{
    /// <summary>Downloads a published model's 3dm file into its folder of the user's cloud folder.</summary>
    public static class CloudDownloader
    {
        /// <summary>The downloaded file's path, or an empty string when the download failed.</summary>
        public static string DownloadModel(CloudModel model)
        {
            if (model == null || string.IsNullOrEmpty(model.Guid))
                return string.Empty;
            var folder = CloudModel.ModelPath(model);
            var path = Path.Combine(folder, model.Guid + ".3dm");
            try
            {
                using (var client = new HttpClient())
                {
                    var reply = client.GetAsync(ExtensionLibrary.ApiHelper.CloudServer + "/api/cloud/download/" + model.Guid).Result;
                    if (!reply.IsSuccessStatusCode)
                        return string.Empty;
                    Directory.CreateDirectory(folder);
                    File.WriteAllBytes(path, reply.Content.ReadAsByteArrayAsync().Result);
                }
            }
            catch (System.Exception)
            {
                return string.Empty;
            }
            return path;
        }
    }
}
