using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using RhinoGoldStart;
using Xunit;

namespace Tests.Launchers
{
    /// <summary>Registry keys and a host install (the host stand-in copied as Rhino.exe) for the launcher tests.</summary>
    static class LauncherFixture
    {
        internal const string HostKey = @"SOFTWARE\McNeel\Rhinoceros\6.0\Install";
        internal const string ElementsHostKey = @"SOFTWARE\TelteRa\Rhinoceros\5.0\Install";
        internal const string ElementsHostKeyWow = @"SOFTWARE\Wow6432Node\TelteRa\Rhinoceros\5.0\Install";
        internal const string CompanionKey = @"SOFTWARE\IXVANOR Solutions\GemvisionApp";
        internal const string StartupKey = @"Software\TelteRa\Rhinoceros\6.0\Startup";
        internal const string StartupKey5 = @"Software\TelteRa\Rhinoceros\5.0\Startup";

        /// <summary>A folder holding Rhino.exe and System/Rhino.exe: the host stand-in with the SDK stand-in beside it.</summary>
        internal static string HostInstall()
        {
            var bin = Path.GetDirectoryName(typeof(RhinoHost.Host).Assembly.Location);
            var dir = Path.Combine(Path.GetTempPath(), "launcher-tests-" + Guid.NewGuid().ToString("N"));
            foreach (var sub in new[] { dir, Path.Combine(dir, "System") })
            {
                Directory.CreateDirectory(sub);
                File.Copy(Path.Combine(bin, "RhinoHost.exe"), Path.Combine(sub, "Rhino.exe"));
                File.Copy(Path.Combine(bin, "RhinoCommon.dll"), Path.Combine(sub, "RhinoCommon.dll"));
            }
            return dir;
        }

        internal static void Set(RegistryKey root, string key, string name, object value)
        {
            using (var k = root.CreateSubKey(key))
                k.SetValue(name, value);
        }

        internal static void Remove(RegistryKey root, params string[] keys)
        {
            foreach (var key in keys)
                root.DeleteSubKeyTree(key, false);
        }

        /// <summary>Runs a launcher under mono and returns what it and the programs it starts write (they share its output).</summary>
        internal static string Run(Assembly launcher, params string[] args)
        {
            var psi = new ProcessStartInfo("mono", string.Join(" ", new[] { launcher.Location }.Concat(args).Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(psi))
            {
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEndAsync();
                if (!output.Wait(180000))
                {
                    process.Kill();
                    throw new TimeoutException("launcher still running");
                }
                process.WaitForExit();
                return output.Result;
            }
        }

        /// <summary>The arguments the host stand-in was given: it names each switch, each document it opens and each one it cannot load as a plug-in.</summary>
        internal static List<string> HostArguments(string output)
        {
            return output.Split('\n').Select(l => System.Text.RegularExpressions.Regex.Match(l, @"^(?:Host switch: (.*)|Opening (.*) \(|Cannot load (.*?): )"))
                .Where(m => m.Success).Select(m => m.Groups.Cast<System.Text.RegularExpressions.Group>().Skip(1).First(g => g.Success).Value.Trim()).ToList();
        }
    }

    public class RhinoGoldLauncherTests
    {
        static readonly Assembly Launcher = typeof(RhinoGoldStartDlg).Assembly;

        [Fact]
        public void Main_StartsTheRegisteredHostWithTheSchemeAndEachArgumentQuoted_AndTheCompanionAppWhenOnline()
        {
            // The ping target comes from the launcher's settings: point it at this machine.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(Launcher.Location), "RhinoGoldStart.local.config"),
                "<appSettings><add key=\"PingAddress\" value=\"127.0.0.1\" /></appSettings>");
            var install = LauncherFixture.HostInstall();
            try
            {
                LauncherFixture.Set(Registry.LocalMachine, LauncherFixture.HostKey, "Path", install);
                LauncherFixture.Set(Registry.LocalMachine, LauncherFixture.CompanionKey, "Path", Path.Combine(install, "Rhino.exe"));

                var received = LauncherFixture.HostArguments(LauncherFixture.Run(Launcher, "my ring.3dm"));

                // The host: the scheme, then the file as one argument.
                Assert.Contains("/Scheme=RhinoGold", received);
                Assert.Contains("my ring.3dm", received);
                // The companion app (started only when the ping answers): its init parameters, the file as one argument.
                Assert.Contains("--init", received);
                Assert.Contains("--opening", received);
                Assert.Equal(2, received.Count(a => a == "my ring.3dm"));
            }
            finally
            {
                LauncherFixture.Remove(Registry.LocalMachine, LauncherFixture.HostKey, LauncherFixture.CompanionKey);
                Directory.Delete(install, true);
            }
        }

        [Fact]
        public void GetPathFromRegister_IsEmptyWithoutTheKeyOrWithANonStringValue()
        {
            var lookup = Launcher.GetType("RhinoGoldStart.Program").GetMethod("GetPathFromRegister", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                LauncherFixture.Remove(Registry.LocalMachine, LauncherFixture.HostKey);
                Assert.Equal(string.Empty, lookup.Invoke(null, null));

                LauncherFixture.Set(Registry.LocalMachine, LauncherFixture.HostKey, "Path", 6);
                Assert.Equal(string.Empty, lookup.Invoke(null, null));
            }
            finally
            {
                LauncherFixture.Remove(Registry.LocalMachine, LauncherFixture.HostKey);
            }
        }
    }

    public class RhinoGoldStartDlgTests
    {
        [Fact]
        public void LoadRecentFiles_ReadsFile1ToFileAInOrderFromThe60KeyOverThe50Key()
        {
            try
            {
                LauncherFixture.Remove(Registry.CurrentUser, LauncherFixture.StartupKey, LauncherFixture.StartupKey5);
                LauncherFixture.Set(Registry.CurrentUser, LauncherFixture.StartupKey5, "File1", "old.3dm");
                LauncherFixture.Set(Registry.CurrentUser, LauncherFixture.StartupKey, "FileA", "ten.3dm");
                LauncherFixture.Set(Registry.CurrentUser, LauncherFixture.StartupKey, "File2", "two.3dm");
                LauncherFixture.Set(Registry.CurrentUser, LauncherFixture.StartupKey, "File1", "one.3dm");

                RhinoGoldStartDlg.LoadRecentFiles(out List<string> files);

                Assert.Equal(new[] { "one.3dm", "two.3dm", "ten.3dm" }, files);
            }
            finally
            {
                LauncherFixture.Remove(Registry.CurrentUser, LauncherFixture.StartupKey, LauncherFixture.StartupKey5);
            }
        }

        [Fact]
        public void StartDialog_ShowsTheRegisteredRecentFilesThatExistAndAreDesignFiles()
        {
            var dir = Path.Combine(Path.GetTempPath(), "launcher-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var design = Path.Combine(dir, "ring.3dm");
            var other = Path.Combine(dir, "notes.txt");
            File.WriteAllText(design, "3D Geometry File Format        6", Encoding.ASCII);
            File.WriteAllText(other, "not a design");
            try
            {
                LauncherFixture.Remove(Registry.LocalMachine, @"SOFTWARE\TelteRa\Rhinoceros\6.0");
                LauncherFixture.Remove(Registry.CurrentUser, LauncherFixture.StartupKey);
                LauncherFixture.Set(Registry.CurrentUser, LauncherFixture.StartupKey, "File1", Path.Combine(dir, "gone.3dm"));
                LauncherFixture.Set(Registry.CurrentUser, LauncherFixture.StartupKey, "File2", design);
                LauncherFixture.Set(Registry.CurrentUser, LauncherFixture.StartupKey, "File3", other);

                // As under Application.Run, the worker's completion comes back to the window's thread. Mono's Windows Forms
                // context sends it to the thread that first used it, which need not be this test's, so the test pumps it here.
                var loop = new TestThreadContext();
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(loop);
                using (var dlg = new RhinoGoldStartDlg(new string[0]))
                {
                    Func<string, Control> control = name => (Control)typeof(RhinoGoldStartDlg).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                    dlg.Show();
                    var wait = Stopwatch.StartNew();
                    while (!control("linkRecent1").Visible && wait.ElapsedMilliseconds < 10000)
                    {
                        Application.DoEvents();
                        loop.RunPosted();
                    }

                    // The missing file is dropped; the design file takes the first slot, the text file's slot stays hidden.
                    Assert.True(control("linkLRecentTitle").Visible);
                    Assert.True(control("pictureRecent1").Visible);
                    Assert.Equal("ring.3dm", control("linkRecent1").Text);
                    Assert.False(control("linkRecent2").Visible);
                    dlg.Close();
                }
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                LauncherFixture.Remove(Registry.CurrentUser, LauncherFixture.StartupKey);
                Directory.Delete(dir, true);
            }
        }
    }

    /// <summary>A synchronization context whose posted work runs on the test's thread when the test pumps it.</summary>
    class TestThreadContext : SynchronizationContext
    {
        readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();

        public override void Post(SendOrPostCallback d, object state) => posted.Enqueue(() => d(state));

        public void RunPosted()
        {
            while (posted.TryDequeue(out var work))
                work();
        }
    }

    public class ElementsLauncherTests
    {
        static readonly Assembly Launcher = typeof(ElementsStartDlg).Assembly;

        [Fact]
        public void Main_StartsTheRegisteredHostWithTheFileQuotedInPlaceOfNoSplash()
        {
            var install = LauncherFixture.HostInstall();
            try
            {
                LauncherFixture.Set(Registry.LocalMachine, LauncherFixture.ElementsHostKey, "Path", install);

                var output = LauncherFixture.Run(Launcher, "my ring.3dm");

                Assert.Equal(new[] { "my ring.3dm" }, LauncherFixture.HostArguments(output));
                // Nothing is registered for this host to load: it says so.
                Assert.Contains("No plug-in to load", output);
            }
            finally
            {
                LauncherFixture.Remove(Registry.LocalMachine, LauncherFixture.ElementsHostKey);
                Directory.Delete(install, true);
            }
        }

        [Fact]
        public void HostPath_FallsBackToTheWow6432NodeKey()
        {
            try
            {
                LauncherFixture.Remove(Registry.LocalMachine, LauncherFixture.ElementsHostKey);
                LauncherFixture.Set(Registry.LocalMachine, LauncherFixture.ElementsHostKeyWow, "Path", "/opt/host");

                using (var dlg = new ElementsStartDlg(new string[0]))
                {
                    var lookup = typeof(ElementsStartDlg).GetMethod("retriveRhinoPath", BindingFlags.NonPublic | BindingFlags.Instance);
                    Assert.Equal("/opt/host", lookup.Invoke(dlg, null));
                }
            }
            finally
            {
                LauncherFixture.Remove(Registry.LocalMachine, LauncherFixture.ElementsHostKeyWow);
            }
        }
    }
}
