using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tests.RhinoGold
{
    /// <summary>The jewellery plug-in in the host: runs the host with RhinoGold.rhp on typed lines and test steps.</summary>
    static class RhinoGoldHost
    {
        public static readonly string Folder = Path.GetDirectoryName(typeof(RhinoGoldHost).Assembly.Location);

        /// <summary>The user folder of the runs, holding an installed material library (the materials panel asks to reset a folder without one).</summary>
        public static readonly string UserFolder = Path.Combine(Path.GetTempPath(), "Tests.RhinoGold");

        /// <summary>The plug-in is a .rhp file, which the runtime does not probe for by name: it is the file the host loads.</summary>
        static RhinoGoldHost()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
                new System.Reflection.AssemblyName(e.Name).Name == "RhinoGold"
                    ? System.Reflection.Assembly.LoadFrom(Path.Combine(Folder, "RhinoGold.rhp")) : null;
        }

        /// <summary>Runs the host with the plug-in (under its skin, as the launcher starts it) on these typed lines and test steps; returns its command line output.</summary>
        public static string InHost(params object[] items)
        {
            return Started(new[] { Path.Combine(Folder, "RhinoGoldSkin.dll"), Path.Combine(Folder, "RhinoGold.rhp") }, null, items);
        }

        /// <summary>Runs the host started from hostPath with these arguments on these typed lines and test steps; returns its command line output.</summary>
        public static string Started(string[] arguments, string hostPath, params object[] items)
        {
            UseUserFolder();
            var output = new StringWriter();
            using (var signIn = new Timer { Interval = 200 })
            {
                // Each of the plug-in's commands first offers the account's sign-in window (no licence here): the user closes it.
                signIn.Tick += (s, e) => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && f.GetType().Name == "LicenseDialog")?.Close();
                signIn.Start();
                RhinoHost.Host.Run(arguments, new HostScript(items), output, hostPath);
            }
            return output.ToString();
        }

        static bool reset;

        /// <summary>Points the plug-in's settings at the test user folder and, once a process, fills it from the installed
        /// one (the shipped UserFolder) by the plug-in's own reset.</summary>
        static void UseUserFolder()
        {
            global::IXVANOR.Register.SaveOnCu(global::EvroTra.RhinoGoldSettings.ProductAndVersionKey, "FolderUserFolder", UserFolder);
            global::EvroTra.RhinoGoldSettings.Settings.FolderUserFolder = UserFolder;
            if (reset)
                return;
            string error;
            if (!global::EvroTra.Tools.UserFolder.CreateUserFolderWithoutZip(false, out error))
                throw new InvalidOperationException(error);
            reset = true;
        }
    }
}
