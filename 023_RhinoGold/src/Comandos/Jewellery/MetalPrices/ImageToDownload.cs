/*
 * Downloads an image's bytes into a MemoryStream.
 */
using System;
using System.IO;
using System.Net;
namespace RhinoGold.Comandos.Jewellery.MetalPrices
{
  public class ImageToDownload
  {
    private const string HttpPrefix = "http://";
    private string m_Url;
    public ImageToDownload(string sUrl)
    {
      m_Url = sUrl;
    }

    public MemoryStream BeginDownload()
    {
      WebClient webClient = new WebClient();
      if (!m_Url.ToLower().StartsWith("http://") && !m_Url.ToLower().StartsWith("https://"))
        m_Url = "http://" + m_Url;
      return new MemoryStream(webClient.DownloadData(m_Url));
    }
  }
}
