using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// The file browser that the code starts (the explorer stand-in in bin/, under the name the code uses), caught: the code runs
    /// from bin/, as the README says; the browser is a process of its own that writes to the standard output it inherits, so
    /// file descriptor 1 points at a file while the code runs, and the listing is waited for there (the code does not wait for it).
    /// </summary>
    static class FileBrowser
    {
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int oldfd, int newfd);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>Runs the code from bin/; returns what the browser printed, once it holds the given text (or after a minute).</summary>
        public static string Listing(Action run, string until)
        {
            var listing = Path.GetTempFileName();
            var directory = Environment.CurrentDirectory;
            string browser = "";
            try
            {
                using (var file = new FileStream(listing, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    int saved = dup(1);
                    dup2((int)file.SafeFileHandle.DangerousGetHandle(), 1);
                    try
                    {
                        Environment.CurrentDirectory = Path.GetDirectoryName(typeof(FileBrowser).Assembly.Location);
                        run();
                        for (var end = DateTime.Now.AddSeconds(60); !browser.Contains(until) && DateTime.Now < end; Thread.Sleep(200))
                            browser = Read(listing);
                    }
                    finally
                    {
                        Environment.CurrentDirectory = directory;
                        dup2(saved, 1);
                        close(saved);
                    }
                }
            }
            finally
            {
                File.Delete(listing);
            }
            return browser;
        }

        static string Read(string path)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
