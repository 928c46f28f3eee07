using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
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

        [Fact]
        public void Case_file_edited_to_hold_another_case_replaces_the_old_case()
        {
            string dir = NewFolder();
            string file = Path.Combine(dir, "a.xml");
            var manager = new LocalCaseManager<string> { Filter = "*.xml" };
            var deleted = new List<string>();
            manager.CaseDeleted += (s, e) => deleted.Add(e.Obj);
            var onFileChanged = typeof(LocalCaseManager<string>).GetMethod("OnFileChanged", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                XmlSerialize.ToFile("case-17", file);
                onFileChanged.Invoke(manager, new object[] { null, new FileSystemEventArgs(WatcherChangeTypes.Created, dir, "a.xml") });
                XmlSerialize.ToFile("case-18", file);
                onFileChanged.Invoke(manager, new object[] { null, new FileSystemEventArgs(WatcherChangeTypes.Changed, dir, "a.xml") });

                Assert.Equal(new[] { "case-18" }, manager.Cases);
                Assert.Equal(new[] { "case-17" }, deleted);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>A case that holds back each hash until a second thread hashes too (or 300 ms pass).</summary>
        public class MeetingCase
        {
            public static Barrier Meet = new Barrier(2);
            public override bool Equals(object obj) { return obj is MeetingCase; }
            public override int GetHashCode() { Meet.SignalAndWait(300); return 1; }
        }

        class MeetingParser : ICaseParser<MeetingCase>
        {
            public bool Read(string FilePath, out MeetingCase Obj) { Obj = new MeetingCase(); return true; }
            public bool Write(string Dest, MeetingCase Obj) { return true; }
        }

        [Fact]
        public void Created_and_changed_events_of_one_file_arriving_together_give_one_case()
        {
            string dir = NewFolder();
            string file = Path.Combine(dir, "a.xml");
            var manager = new LocalCaseManager<MeetingCase> { Parser = new MeetingParser() };
            var added = 0;
            manager.CaseAdded += (s, e) => Interlocked.Increment(ref added);
            // The watcher raises each event on its own thread-pool thread, as here.
            var onFileChanged = typeof(LocalCaseManager<MeetingCase>).GetMethod("OnFileChanged", BindingFlags.NonPublic | BindingFlags.Instance);
            var errors = new List<Exception>();
            var threads = new List<Thread>();
            foreach (var change in new[] { WatcherChangeTypes.Created, WatcherChangeTypes.Changed })
                threads.Add(new Thread(() =>
                {
                    try { onFileChanged.Invoke(manager, new object[] { null, new FileSystemEventArgs(change, dir, "a.xml") }); }
                    catch (Exception ex) { lock (errors) errors.Add(ex.InnerException ?? ex); }
                }));
            try
            {
                File.WriteAllText(file, "case");
                threads.ForEach(t => t.Start());
                threads.ForEach(t => t.Join());

                Assert.Empty(errors);
                Assert.Equal(1, added);
                Assert.Single(manager.Cases);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
