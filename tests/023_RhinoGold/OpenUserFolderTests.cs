using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The file browser that the plug-in starts (the explorer stand-in beside the host, see <see cref="FileBrowser"/>)
    /// lists the folder it is started on, with the host run from bin/ as the README says.</summary>
    [Collection("RhinoGold")]
    public class OpenUserFolderTests : ToolTestClass
    {
        /// <summary>OpenUserFolder typed in the host (the helper closes the sign-in window each command first offers).</summary>
        [Fact]
        public void The_file_browser_lists_the_user_folder()
        {
            string output = null;
            var entry = global::EvroTra.RhinoGoldSettings.FOLDER_MATERIALS; // the helper gives the user folder its materials
            var browser = FileBrowser.Listing(() => output = RhinoGoldHost.InHost("OpenUserFolder"), "  " + entry);
            Assert.Contains("Explorer: " + RhinoGoldHost.UserFolder + Environment.NewLine, browser);
            Assert.Contains(Environment.NewLine + "  " + entry + Environment.NewLine, browser);
            Assert.Contains("OpenUserFolder: Success", output);
        }

        /// <summary>The Web3D panel's export with viewport captures of a 10 mm box, into an empty folder picked in the folder
        /// dialog: the page, its frames and their zip are written, the browser (started as `explorer`) lists the output
        /// folder, no message box comes and no stray file is written in the working folder.</summary>
        [Fact]
        public void The_Web3D_export_writes_its_page_and_frames_and_the_browser_lists_them()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var output = Path.Combine(folder, "_10Angles");
            var stray = Path.GetFullPath("_-RhinoGoldSetTripodColor"); // the tripod script's command name, not a file
            File.Delete(stray);
            var tool = new ToolPanel<global::RhinoGold.Comandos.Animation.Web3D.UserControlWeb3D>(() => new global::RhinoGold.Comandos.Animation.Web3D.UserControlWeb3D());
            var boxes = new List<string>();
            string browser;
            using (var answers = new Timer { Interval = 200 })
            {
                answers.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (form == null)
                        return;
                    if (form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) is FolderBrowserDialog dialog)
                    {
                        dialog.SelectedPath = folder;
                        form.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    }
                    else if (form.GetType().Name == "MessageBoxForm") // (the helper closes the sign-in window the export's scripted commands offer)
                    {
                        boxes.Add(form.Text);
                        form.Close();
                    }
                };
                answers.Start();
                browser = FileBrowser.Listing(() => RhinoGoldHost.InHost(
                    new Action(() => RhinoDoc.ActiveDoc.Objects.AddBrep(new BoundingBox(0, 0, 0, 10, 10, 10).ToBrep())),
                    tool.Open,
                    tool.Input(c => ((Button)typeof(global::RhinoGold.Comandos.Animation.Web3D.UserControlWeb3D).GetField("resetButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c)).PerformClick())), "  js");
            }
            Assert.Empty(boxes);
            Assert.Contains("Explorer: " + output + Environment.NewLine + "  js" + Environment.NewLine, browser);
            Assert.True(File.Exists(Path.Combine(output, "index.html")));
            Assert.True(File.Exists(Path.Combine(output, "images.zip")));
            Assert.Equal(30, Directory.GetFiles(Path.Combine(output, "js")).Length);
            Assert.False(File.Exists(stray));
            Directory.Delete(folder, true);
        }
    }
}
