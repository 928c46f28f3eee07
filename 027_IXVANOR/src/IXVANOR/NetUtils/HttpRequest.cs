using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace IXVANOR.NetUtils
{
    /// <summary>
    /// Posts form content to a web service. A call that gets no answer (no network, unknown
    /// host) comes back as an invalid Response with code 0 and the error text, never as an
    /// exception.
    /// </summary>
    public static class HttpRequest
    {
        public static async Task<Response> PostRequestAsync(string url, HttpContent content, IDictionary<string, string> headers = null)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    if (headers != null)
                        foreach (var header in headers)
                            client.DefaultRequestHeaders.Add(header.Key, header.Value);

                    using (var answer = await client.PostAsync(url, content))
                    {
                        var output = await answer.Content.ReadAsStringAsync();
                        return new Response(answer.IsSuccessStatusCode, (int)answer.StatusCode, output);
                    }
                }
            }
            catch (Exception e)
            {
                return new Response(false, 0, e.Message);
            }
        }

        /// <summary>
        /// Downloads a file to the temporary folder, reporting the bytes received so far, and
        /// starts it. A download that fails (no answer, an error status, a bad address) starts
        /// nothing and returns false.
        /// </summary>
        public static async Task<bool> DownloadAndExecute(string url, IProgress<long> progress)
        {
            string path;
            try
            {
                using (var client = new HttpClient())
                using (var answer = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
                {
                    if (!answer.IsSuccessStatusCode)
                        return false;
                    path = Path.Combine(Path.GetTempPath(), Path.GetFileName(answer.RequestMessage.RequestUri.LocalPath));
                    using (var input = await answer.Content.ReadAsStreamAsync())
                    using (var output = File.Create(path))
                    {
                        var buffer = new byte[81920];
                        long received = 0;
                        int read;
                        while ((read = await input.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            await output.WriteAsync(buffer, 0, read);
                            received += read;
                            progress?.Report(received);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            Process.Start(path);
            return true;
        }
    }
}
