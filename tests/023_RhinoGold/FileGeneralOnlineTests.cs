using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using EvroTra;
using Rhino;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The animation, file, general, testing, tripod and online commands in the host.</summary>
    [Collection("RhinoGold")]
    public class FileGeneralOnlineTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "fgo-" + Guid.NewGuid().ToString("N"));
        string userFolder;

        public FileGeneralOnlineTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        /// <summary>Points the plug-in's user folder at the test folder (the tripods and templates live there).</summary>
        Action UseTestUserFolder => () => { userFolder = RhinoGoldSettings.Settings.FolderUserFolder; RhinoGoldSettings.Settings.FolderUserFolder = dir; };
        Action RestoreUserFolder => () => RhinoGoldSettings.Settings.FolderUserFolder = userFolder;

        static Action AddBox => () => RhinoDoc.ActiveDoc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(new Point3d(0, 0, 0), new Point3d(2, 2, 2)), 1, 1, 1));

        /// <summary>Each licensed command of these groups stops at the licence check: refused, nothing added, no fault.</summary>
        [Theory]
        [InlineData(2, new[] { "AnimationStudio", "Web3D", "KeyFrameAnimation", "SetFrame1080", "SetFrame4k", "SetFrame720" })]
        [InlineData(0, new[] { "Cloud", "IxdaRo2013", "BelronixCamServices", "Elements", "OneClickSendToPrint" })]
        [InlineData(2, new[] { "OpenAsZip", "SaveAsZip", "TechReport", "SuggestCommand", "MigratorAssistant" })]
        [InlineData(1, new[] { "Edit", "RhinoGoldTour1Viewport", "RhinoGoldResetToolbar", "EditCurveArea", "RGLink", "RGMatch", "RGUnlink", "SymmetryOpposite" })]
        public void Licensed_commands_refuse_at_the_licence_check(int licenceDialogs, string[] commands)
        {
            string output;
            using (var answers = new DialogAnswers(Enumerable.Repeat("OK", licenceDialogs).ToArray()))
            {
                output = RhinoGoldHost.InHost(commands.Cast<object>().ToArray());
                Assert.Equal(0, answers.Left);
            }
            foreach (var command in commands)
                Assert.Matches(new Regex("^" + command + ": (Failure|Cancel)", RegexOptions.Multiline), output);
            Assert.DoesNotContain("Added", output);
            Assert.DoesNotContain(" failed:", output);
        }

        /// <summary>ComResetTemplateFile copies the user folder's Template.3dm to the template path, which
        /// NewRhinoGoldFile then opens; a second reset finds the target there and fails.</summary>
        [Fact]
        public void Reset_template_sets_the_template_that_a_new_file_starts_from()
        {
            File.WriteAllText(Path.Combine(dir, "Template.3dm"), "template");
            var output = RhinoGoldHost.InHost(UseTestUserFolder, "ComResetTemplateFile", "NewRhinoGoldFile", "ComResetTemplateFile", RestoreUserFolder);
            var template = Path.Combine(dir, "Templates", "Template.3dm");
            Assert.Equal("template", File.ReadAllText(template));
            Assert.Contains("ComResetTemplateFile: Success", output);
            Assert.Contains("Script not run: " + template, output);
            Assert.Contains("ComResetTemplateFile: Failure", output);
        }

        /// <summary>RGTechReportClose closes the tech report's layout pages and leaves the others.</summary>
        [Fact]
        public void Tech_report_close_closes_its_pages()
        {
            string[] pages = null;
            RhinoGoldHost.InHost(new Action(() => { RhinoDoc.ActiveDoc.Views.AddPageView("Tech Report", 210, 297); RhinoDoc.ActiveDoc.Views.AddPageView("Sheet", 210, 297); }),
                "RGTechReportClose", new Action(() => pages = RhinoDoc.ActiveDoc.Views.GetPageViews().Select(p => p.PageName).ToArray()));
            Assert.Equal(new[] { "Sheet" }, pages);
        }

        /// <summary>GoToRhinoGold copies the saved document to NAME_WF.3dm, then NAME_WF1.3dm (never over an
        /// earlier copy); with no RhinoGold.exe beside the plug-in it says so and fails. An empty document is refused.</summary>
        [Fact]
        public void Go_to_RhinoGold_copies_the_document_under_a_free_name()
        {
            var file = Path.Combine(dir, "ring.3dm");
            string output;
            using (var answers = new DialogAnswers("OK", "OK", "OK"))
            {
                output = RhinoGoldHost.InHost("GoToRhinoGold", AddBox, new Action(() => RhinoDoc.ActiveDoc.WriteFile(file, null)),
                    "GoToRhinoGold", "GoToRhinoGold");
                Assert.Equal(0, answers.Left);
            }
            Assert.Equal(3, Regex.Matches(output, "GoToRhinoGold: Failure").Count);
            Assert.Equal(new[] { "ring.3dm", "ring_WF.3dm", "ring_WF1.3dm" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
        }

        /// <summary>CreateTripod saves the picked meshes as a named tripod, SelectTripod picks a tripod of the library
        /// (here the one saved); RGTripodOff and RGTripodOn switch the tripod.</summary>
        [Fact]
        public void Tripods_are_created_selected_and_switched()
        {
            bool? off = null;
            string output, name = null, oldName = RhinoGoldSettings.Settings.TripodName;
            using (var answers = new DialogAnswers("OK"))
            {
                output = RhinoGoldHost.InHost(UseTestUserFolder, AddBox, "CreateTripod", "all", "mine",
                    new Action(() => Kernel.LibraryTripods.AddToLibrary(Path.Combine(dir, "Tripods", "mine.3dm"), "mine")), "SelectTripod",
                    "RGTripodOff", new Action(() => off = CommonSkin.Tripod.Tripod.Enabled), "RGTripodOn", RestoreUserFolder);
                Assert.Equal(0, answers.Left);
            }
            name = RhinoGoldSettings.Settings.TripodName;
            Kernel.LibraryTripods.Items.RemoveAll(i => i.Name == "mine");
            RhinoGoldSettings.Settings.TripodName = oldName;
            Assert.Contains("CreateTripod: Success", output);
            Assert.True(File.Exists(Path.Combine(dir, "Tripods", "mine.3dm")));
            Assert.Contains("SelectTripod: Success", output);
            Assert.Equal("mine", name);
            Assert.False(off);
            Assert.True(CommonSkin.Tripod.Tripod.Enabled);
        }

        /// <summary>TestGeneral writes the start points of the picked curve's segments to the chosen XML file.</summary>
        [Fact]
        public void Test_general_writes_the_segment_start_points()
        {
            var xml = Path.Combine(dir, "points.xml");
            using (var answers = new DialogAnswers(xml))
            {
                RhinoGoldHost.InHost(new Action(() => RhinoDoc.ActiveDoc.Objects.AddPolyline(new[] { new Point3d(0, 0, 0), new Point3d(1.5, 0, 0), new Point3d(1.5, 2, 0) })),
                    "TestGeneral", "all");
                Assert.Equal(0, answers.Left);
            }
            var points = XDocument.Load(xml).Root.Elements("Document").Select(d => d.Element("PointX").Value + "," + d.Element("PointY").Value);
            Assert.Equal(new[] { "0,0", "1.5,0" }, points);
        }

        /// <summary>TestRotateRandom turns the picked object about its own box centre, which stays where it was.</summary>
        [Fact]
        public void Test_rotate_random_turns_objects_about_their_centre()
        {
            BoundingBox box = BoundingBox.Empty;
            RhinoGoldHost.InHost(AddBox, "TestRotateRandom", "all", "", new Action(() => box = RhinoDoc.ActiveDoc.Objects.First().Geometry.GetBoundingBox(true)));
            Assert.True(box.Center.DistanceTo(new Point3d(1, 1, 1)) < 1e-5);
            Assert.True(box.Diagonal.Length > new Vector3d(2, 2, 2).Length + 1e-6);
        }

        /// <summary>TestHash prints the SHA-512 of the chosen file.</summary>
        [Fact]
        public void Test_hash_prints_the_sha512_of_the_file()
        {
            var file = Path.Combine(dir, "abc.txt");
            File.WriteAllText(file, "abc");
            string output;
            using (var answers = new DialogAnswers(file))
            {
                output = RhinoGoldHost.InHost("TestHash");
                Assert.Equal(0, answers.Left);
            }
            Assert.Contains("DD-AF-35-A1-93-61-7A-BA-CC-41-73-49-AE-20-41-31", output);
        }

        /// <summary>RGScreenRecordingCmd starts recording frames of the view into a backup folder; run again, it stops,
        /// asks for the video file and releases the frames.</summary>
        [Fact]
        public void Screen_recording_captures_frames_until_it_is_stopped()
        {
            string folder = null;
            int frames = 0;
            Action record = () =>
            {
                var until = DateTime.Now.AddMilliseconds(600);
                while (DateTime.Now < until) System.Windows.Forms.Application.DoEvents();
                folder = IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "PlaceOfVideoBackup");
                frames = Directory.GetFiles(folder, "*.png").Length;
            };
            string output;
            using (var answers = new DialogAnswers(Path.Combine(dir, "clip.mp4")))
            {
                output = RhinoGoldHost.InHost("RGScreenRecordingCmd", record, "RGScreenRecordingCmd");
                Assert.Equal(0, answers.Left);
            }
            Assert.Equal(2, Regex.Matches(output, "RGScreenRecordingCmd: Success").Count);
            Assert.True(frames > 0);
            Assert.Empty(Directory.GetFiles(folder));
        }

        /// <summary>RhinoGoldBraverioSer asks for a folder; cancelled, it fails.</summary>
        [Fact]
        public void Braverio_serialize_fails_when_the_folder_is_not_chosen()
        {
            string output;
            using (var answers = new DialogAnswers("Cancel"))
            {
                output = RhinoGoldHost.InHost("RhinoGoldBraverioSer");
                Assert.Equal(0, answers.Left);
            }
            Assert.Contains("RhinoGoldBraverioSer: Failure", output);
        }

        /// <summary>RhinoGoldBraverioSer over a folder holding a model and a file that does not open: the model's breps are
        /// written beside it, and nothing under the other file's name.</summary>
        [Fact]
        public void Braverio_serialize_writes_nothing_for_a_file_that_does_not_open()
        {
            var folder = Directory.CreateDirectory(Path.Combine(dir, "models")).FullName;
            File.WriteAllText(Path.Combine(folder, "broken.3dm"), "not a model");
            using (var answers = new System.Windows.Forms.Timer { Interval = 200 })
            {
                answers.Tick += (s, e) =>
                {
                    var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (form?.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form) is System.Windows.Forms.FolderBrowserDialog dialog)
                    {
                        dialog.SelectedPath = folder;
                        form.Controls.OfType<System.Windows.Forms.Button>().First(b => b.Text == "OK").PerformClick();
                    }
                    else if (form?.GetType().Name == "MessageBoxForm")
                        form.Close();
                };
                answers.Start();
                RhinoGoldHost.InHost(new Action(() =>
                {
                    RhinoDoc.ActiveDoc.Objects.AddBrep(new BoundingBox(0, 0, 0, 10, 10, 10).ToBrep());
                    RhinoDoc.ActiveDoc.WriteFile(Path.Combine(folder, "model.3dm"), null);
                }), "RhinoGoldBraverioSer");
            }
            Assert.True(File.Exists(Path.Combine(folder, "model.sdm.cs")));
            Assert.False(File.Exists(Path.Combine(folder, "broken.sdm.cs")));
        }
    }
}
