using System;
using System.Collections.Generic;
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
    }
}
