/*
 * Downloads a URL's whole response body into a MemoryStream, adding an http scheme when the stored
 * address lacks one.
 */
using System;
using System.IO;
using System.Net;

namespace RhinoGold.Comandos.Jewellery.MetalPrices
{
    public class ImageToDownload
    {
        private const string cHttp = "http://";

        private string mUri;

        public ImageToDownload(string sUrl)
        {
            mUri = sUrl;
        }
        public MemoryStream BeginDownload()
        {

            WebClient oWebClient = new WebClient();

            // The check ignores case; a missing scheme is added to the field itself, so later
            // calls reuse the prefixed address.
            if (!mUri.ToLower().StartsWith(cHttp) && !mUri.ToLower().StartsWith("https://"))
                mUri = cHttp + mUri;

            return new MemoryStream(oWebClient.DownloadData(mUri));

        }
    }
}
