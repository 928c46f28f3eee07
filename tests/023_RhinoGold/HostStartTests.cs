using System.IO;
using Microsoft.Win32;
using Tests.Launchers;
using Xunit;

namespace Tests.RhinoGold
{
    public class HostStartTests
    {
        [Fact]
        public void StartedAsTheLauncherStartsIt_TheHostLoadsTheSchemesSkinAndTheRegisteredPlugIn()
        {
            var folder = RhinoGoldHost.Folder;
            try
            {
                LauncherFixture.Set(Registry.LocalMachine, LauncherFixture.HostKey, "Path", folder);
                LauncherFixture.Set(Registry.LocalMachine, LauncherFixture.HostKey + @"\Schemes\RhinoGold", "Skin", Path.Combine(folder, "RhinoGoldSkin.dll"));
                LauncherFixture.Set(Registry.LocalMachine, LauncherFixture.HostKey + @"\Plug-ins", "RhinoGold", Path.Combine(folder, "RhinoGold.rhp"));

                var output = RhinoGoldHost.Started(new[] { "/Scheme=RhinoGold", "my ring.3dm" }, Path.Combine(folder, "Rhino.exe"));

                Assert.Contains("Opening my ring.3dm", output);
                Assert.Contains("Loaded skin RhinoGold6", output);
                Assert.Contains("Loaded plug-in RhinoGold: ", output);
                Assert.DoesNotContain("Cannot load", output);
            }
            finally
            {
                LauncherFixture.Remove(Registry.LocalMachine, LauncherFixture.HostKey);
            }
        }
    }
}
