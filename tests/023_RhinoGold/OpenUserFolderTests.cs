using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>OpenUserFolder typed in the host run from bin/, as the README says: the file browser it starts (the
    /// explorer.exe stand-in beside the host) lists the user folder.</summary>
    [Collection("RhinoGold")]
    public class OpenUserFolderTests
    {
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int oldfd, int newfd);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// The host runs in this process (the helper closes the sign-in window each command first offers), from bin/. The file
        /// browser is a process of its own that writes to the standard output it inherits, so the test points file
        /// descriptor 1 at a file while the command runs and waits for the listing there (the command does not wait for it).
        /// </summary>
        [Fact]
        public void The_file_browser_lists_the_user_folder()
        {
            var listing = Path.GetTempFileName();
            var directory = Environment.CurrentDirectory;
            string output, browser = "";
            var entry = global::EvroTra.RhinoGoldSettings.FOLDER_MATERIALS; // the helper gives the user folder its materials
            try
            {
                using (var file = new FileStream(listing, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    int saved = dup(1);
                    dup2((int)file.SafeFileHandle.DangerousGetHandle(), 1);
                    try
                    {
                        Environment.CurrentDirectory = RhinoGoldHost.Folder;
                        output = RhinoGoldHost.InHost("OpenUserFolder");
                        for (var end = DateTime.Now.AddSeconds(60); !browser.Contains("  " + entry) && DateTime.Now < end; Thread.Sleep(200))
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
            Assert.Contains("Explorer: " + RhinoGoldHost.UserFolder + Environment.NewLine, browser);
            Assert.Contains(Environment.NewLine + "  " + entry + Environment.NewLine, browser);
            Assert.Contains("OpenUserFolder: Success", output);
        }

        static string Read(string path)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
