using System;
using System.IO;
using System.Runtime.InteropServices;
using Syrevex.Utilities;
using Xunit;

namespace Tests.SyrevexUtilities
{
    public class StandardConsoleTests
    {
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int oldfd, int newfd);
        [DllImport("libc")] static extern int close(int fd);

        // StandardOutputWriter writes to the process's standard output stream (not Console.Out),
        // so the test points file descriptor 1 at a file while it writes.
        [Fact]
        public void Console_text_goes_to_standard_output()
        {
            string path = Path.GetTempFileName();
            try
            {
                using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    int saved = dup(1);
                    dup2((int)fs.SafeFileHandle.DangerousGetHandle(), 1);
                    try
                    {
                        StandardConsole.Write("Gold ");
                        StandardConsole.WriteLine("750");
                        StandardConsole.WriteLine();
                    }
                    finally
                    {
                        dup2(saved, 1);
                        close(saved);
                    }
                }
                Assert.Equal("Gold 750" + Environment.NewLine + Environment.NewLine, File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
