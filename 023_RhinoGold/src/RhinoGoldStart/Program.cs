/*
 * Starts Rhino in RhinoGold mode, first trying to launch a companion app when the network answers.
 * A single ping decides whether the companion app, if installed, is started with init options and
 * the quoted command-line arguments. After a two-second pause, Rhino's folder is read from the
 * registry and Rhino.exe is started with the RhinoGold scheme and the same quoted arguments,
 * whether or not the ping succeeded.
 */
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IXVANOR.GemvisionApp;

namespace RhinoGoldStart
{
    class Program
    {
        //This application will auto start Rhino in RhinoGold mode 

        const string RHINO_FILE_NAME = "Rhino.exe";
        const string RHINO_KEY = @"SOFTWARE\McNeel\Rhinoceros\6.0\Install";
        const int RHINO_VERSION = 6;
        const string RHINO_VALUE = "Path";
        const string RHINOGOLD_SCHEME = @"/Scheme=RhinoGold";

        private static string GetPathFromRegister()
        {
            // The 64-bit registry view is opened so the 64-bit key is read even if this process
            // runs as 32-bit.
            var localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            var rhinoKey = localMachine.OpenSubKey(RHINO_KEY, false);
            // A missing key or non-string value gives an empty path, so the combined path is the
            // bare file name and the existence check resolves it against the current directory.
            return rhinoKey != null ? (rhinoKey.GetValue(RHINO_VALUE) as string ?? string.Empty) : string.Empty;
        }
        private static void Main(string[] args)
        {
            bool available = false;
            try
            {
                using (Ping ping = new Ping())
                {
                    PingOptions po = new PingOptions(128, false);
                    string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                    byte[] buffer = Encoding.ASCII.GetBytes(data);
                    int timeout = 120;
                    // The target comes from the PingAddress app setting, falling back to a fixed
                    // address; any exception leaves available false.
                    PingReply pingReply = ping.Send(System.Configuration.ConfigurationManager.AppSettings["PingAddress"] ?? "8.8.8.8", timeout, buffer, po);
                    if (pingReply.Status == IPStatus.Success)
                        available = true;
                }
            }
            catch
            {
                //no internet connection
            }

            if (available)
            {
                string appPath;
                if (GemvisionAppUtils.IsInstalled(out appPath))
                {
                    string initParam = $"--init RhinoGold --rhinoversion {RHINO_VERSION} --opening";
                    foreach (var item in args)
                    {
                        // Each argument is wrapped in double quotes so an argument containing
                        // spaces reaches the companion app as one argument.
                        initParam += " \"" + item + "\"";
                    }
                    Process.Start(appPath, initParam);
                }
            }

            Thread.Sleep(2000);
            string rhinoPath = Path.Combine(GetPathFromRegister(), RHINO_FILE_NAME);

            if (!File.Exists(rhinoPath))
            {
                MessageBox.Show("Rhino is not installed");
            }
            else
            {
                // Each argument is quoted, so args {a b, c} yield /Scheme=RhinoGold "a b" "c".
                string param = args.Aggregate(RHINOGOLD_SCHEME, (currentArg, newArg) => $"{currentArg} \"{newArg}\"");
                Process.Start(rhinoPath, param);
            }
        }
    }
}
