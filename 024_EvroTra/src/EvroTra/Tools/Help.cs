using System;
using System.Diagnostics;
using System.IO;
using Rhino;

namespace EvroTra.Tools
{
    /// <summary>
    /// Opens the help: the page of a topic (a page name such as "Tools2.htm#Cutter_Studio" or a topic
    /// id) from the Help folder of the user folder, or the help's start page.
    /// </summary>
    public static class Help
    {
        const string HelpFolder = "Help";
        const string StartPage = "index.htm";

        public static void RunHelp()
        {
            RunHelp(StartPage);
        }

        /// <summary>Opens the help topic with this number.</summary>
        public static void RunHelp(int topicId)
        {
            RunHelp(topicId.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public static void RunHelp(string topic)
        {
            if (string.IsNullOrEmpty(topic)) topic = StartPage;
            string page = topic.TrimStart('/');
            string anchor = string.Empty;
            int hash = page.IndexOf('#');
            if (hash >= 0)
            {
                anchor = page.Substring(hash);
                page = page.Substring(0, hash);
            }
            if (!Path.HasExtension(page)) page += ".htm";

            string folder = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder ?? string.Empty, HelpFolder);
            string file = Path.Combine(folder, page);
            if (!File.Exists(file))
            {
                RhinoApp.WriteLine("Help page not found: " + file);
                return;
            }
            try
            {
                Process.Start(new Uri(file).AbsoluteUri + anchor);
            }
            catch (Exception ex)
            {
                Kernel.Log(nameof(Help), nameof(RunHelp), ex);
            }
        }
    }
}
