using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Syrevex.Utilities;
using Xunit;

namespace Tests.SyrevexUtilities
{
    public class LocalCaseManagerTests
    {
        static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "syr-cases-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static void WaitFor(Func<bool> done)
        {
            var deadline = DateTime.UtcNow.AddSeconds(10);
            while (!done() && DateTime.UtcNow < deadline) Thread.Sleep(20);
        }

        [Fact]
        public void Case_file_dropped_in_the_folder_is_reported()
        {
            string dir = NewFolder();
            var manager = new LocalCaseManager<string> { Filter = "*.xml" };
            var added = new List<string>();
            manager.CaseAdded += (s, e) => { lock (added) added.Add(e.Obj); };
            try
            {
                manager.Start(dir);
                XmlSerialize.ToFile("case-17", Path.Combine(dir, "a.xml"));
                WaitFor(() => { lock (added) return added.Contains("case-17"); });
                Assert.Contains("case-17", added);
            }
            finally
            {
                manager.Stop();
                Directory.Delete(dir, true);
            }
        }
    }
}
