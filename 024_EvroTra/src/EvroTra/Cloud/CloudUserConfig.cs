using System.Xml;

namespace EvroTra.Cloud
{
    /// <summary>A user's cloud settings, kept with the account session.</summary>
    public class CloudUserConfig
    {
        /// <summary>The address of the user's public catalogue.</summary>
        public string CatalogUrl = string.Empty;

        /// <summary>The settings from the server's XML reply (&lt;config&gt;&lt;catalogUrl&gt;...); defaults for what it lacks.</summary>
        public static CloudUserConfig CreateFromXmlText(string xml)
        {
            var config = new CloudUserConfig();
            var doc = new XmlDocument();
            try
            {
                doc.LoadXml(xml ?? string.Empty);
            }
            catch (XmlException)
            {
                return config;
            }
            var url = doc.SelectSingleNode("//catalogUrl");
            if (url != null)
                config.CatalogUrl = url.InnerText;
            return config;
        }
    }
}
