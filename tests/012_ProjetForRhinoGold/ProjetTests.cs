using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Rhino;
using Rhino.Geometry;
using Xunit;

namespace Tests.Projet
{
    /// <summary>The printer plug-in in the host, its commands typed, against the virtual printer.</summary>
    [Collection("Projet")]
    public class ProjetTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "projet-" + Guid.NewGuid().ToString("N"));

        public ProjetTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        static string Run(params object[] script)
        {
            var output = new StringWriter();
            var plugIn = Path.Combine(Path.GetDirectoryName(typeof(ProjetTests).Assembly.Location), "ProjetForRhinoGold.rhp");
            Assert.Equal(0, RhinoHost.Host.Run(new[] { plugIn }, new HostScript(script), output));
            return output.ToString();
        }

        /// <summary>A closed box of 12 triangles from (0,0,0) to (size,size,size), as an ASCII STL file.</summary>
        string BoxStl(double size)
        {
            var mesh = Box(size);
            var path = Path.Combine(folder, "box.stl");
            using (var w = new StreamWriter(path))
            {
                w.WriteLine("solid box");
                foreach (var f in mesh.Faces)
                {
                    w.WriteLine("facet normal 0 0 0\nouter loop");
                    foreach (int v in new[] { f.A, f.B, f.C })
                        w.WriteLine(FormattableString.Invariant($"vertex {mesh.Vertices[v].X} {mesh.Vertices[v].Y} {mesh.Vertices[v].Z}"));
                    w.WriteLine("endloop\nendfacet");
                }
                w.WriteLine("endsolid box");
            }
            return path;
        }

        static Mesh Box(double size)
        {
            var mesh = new Mesh();
            for (int i = 0; i < 8; i++)
                mesh.Vertices.Add((i & 1) * size, (i >> 1 & 1) * size, (i >> 2 & 1) * size);
            foreach (var q in new[] { new[] { 0, 2, 3, 1 }, new[] { 4, 5, 7, 6 }, new[] { 0, 1, 5, 4 }, new[] { 2, 6, 7, 3 }, new[] { 0, 4, 6, 2 }, new[] { 1, 3, 7, 5 } })
            {
                mesh.Faces.AddFace(q[0], q[1], q[2]);
                mesh.Faces.AddFace(q[0], q[2], q[3]);
            }
            return mesh;
        }

        static int StlTriangles(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            return BitConverter.ToInt32(data, 80);
        }

        [Fact]
        public void Build_platform_an_STL_is_loaded_placed_and_supported_and_the_job_is_written_to_a_build_file()
        {
            string build = Path.Combine(folder, "job.npb");
            string output;
            using (var dialogs = new DialogAnswers(BoxStl(5), build))
            {
                output = Run("ProjetNewJob", "ProjetLoadStl", "ProjetAutoArrange", "GenerateSupports", "ProjetCreateBuildFile", "ProjetPrintToFile");
                Assert.Equal(0, dialogs.Left);
            }

            foreach (var command in new[] { "ProjetNewJob", "ProjetLoadStl", "ProjetAutoArrange", "GenerateSupports", "ProjetCreateBuildFile", "ProjetPrintToFile" })
                Assert.Contains(command + ": Success", output);
            // The box (12 triangles), its raft (a box) and nine 0.4 mm columns under it (2 mm apart).
            Assert.Equal(12 + 12 + 9 * 12, StlTriangles(build));
        }

        [Fact]
        public void Auto_arrange_shows_the_loaded_models_where_they_were_placed()
        {
            string output;
            using (new DialogAnswers(BoxStl(5)))
                output = Run("ProjetLoadStl", "ProjetAutoArrange", "ProJetSavePrintMeshesToDoc");

            Assert.Contains("ProJetSavePrintMeshesToDoc: Success", output);
            // The box is set on the platform with its 1 mm margin, 3 mm up for its supports.
            Assert.Matches(@"Added Mesh \S+ box 1,1,3 - 6,6,8", output);
        }

        [Fact]
        public void Instant_print_places_the_selected_mesh_raises_it_on_supports_and_starts_the_job()
        {
            string output;
            using (new DialogAnswers("Yes"))
                output = Run((Action)(() => RhinoDoc.ActiveDoc.Objects.AddMesh(Box(5))), "InstantPrint", "all", "ProjetStatus", "ProJetSavePrintMeshesToDoc");

            Assert.Contains("InstantPrint: Success", output);
            Assert.Matches("Device State is DEVICE_STATE_PRINTINGso how much\\?\\.\\.\\.[0-9]+% complete", output);
            // The box is set on the platform (1 mm margin) and raised 3 mm on its supports; the raft lies on the platform.
            Assert.Matches(@"Added Mesh \S+ box 1,1,3 - 6,6,8", output);
            Assert.Matches(@"Added Mesh \S+ box 1,1,0 - 6,6,0\.5", output);
        }

        [Fact]
        public void Job_control_pauses_resumes_and_stops_the_printing_job_and_refuses_machine_moves_meanwhile()
        {
            string output;
            using (new DialogAnswers(BoxStl(5)))
                output = Run("ProjetLoadStl", "ProjetStart", "ProjetMoveUp", "ProjetPause", "ProjetStatus", "ProjetResume", "ProjetStatus", "Stop", "ProjetStatus", "ProjetPause");

            var states = Regex.Matches(output, "Device State is DEVICE_STATE_(PAUSED|PRINTING|IDLE)").Cast<Match>().Select(m => m.Groups[1].Value);
            Assert.Equal(new[] { "PAUSED", "PRINTING", "IDLE" }, states);
            Assert.Contains("Platform up: DEVICE_IS_BUSY", output);
            Assert.EndsWith("Pause: FAILED_TO_BUILD_BY_INVALID_PRINTER_STATE\nProjetPause: Success\n", output.Replace("\r", ""));
        }

        [Fact]
        public void Starting_without_models_or_from_a_missing_build_file_is_refused()
        {
            var output = Run("ProjetStart", "ProjetPrintFromFile", "GenerateSupports", "ProjetStatus");

            Assert.Contains("Start build: FAILED_TO_LOAD_BUILD", output);
            Assert.Contains("Command: ProjetPrintFromFile\nFAILED_TO_LOAD_BUILD\n", output.Replace("\r", ""));
            Assert.Contains("GenerateSupports: Cancel", output);
            Assert.Contains("Device State is DEVICE_STATE_IDLE", output);
        }

        [Fact]
        public void Status_tells_the_cartridge_firmware_and_materials()
        {
            var output = Run("ProjetCartridgeStatus", "ProjetGetFirmwareVersion", "ProjetGetMaterialList");

            Assert.Contains("MATID_VISIJET_FTX_GREEN 100% remaining", output);
            Assert.Contains("Firmware version: ", output);
            Assert.Contains("VisiJet FTX Green", output);
            Assert.Equal(6, Regex.Matches(output, "VisiJet FTX").Count);
        }

        [Fact]
        public void Registration_is_refused_as_the_activation_server_is_not_reachable()
        {
            var output = Run("Activate");

            Assert.Contains("Activate: UNABLE_TO_CONNECT_ACTIVATION_SERVER", output);
        }

        [Fact]
        public void Export_writes_the_selected_mesh_as_an_STL_with_the_same_triangles()
        {
            string stl = Path.Combine(folder, "export.stl");
            var box = Box(5);
            string output;
            using (new DialogAnswers(stl))
                output = Run((Action)(() => RhinoDoc.ActiveDoc.Objects.Select(RhinoDoc.ActiveDoc.Objects.AddMesh(box))), "ProjetWriteStl");

            Assert.Contains("ProjetWriteStl: Success", output);
            Assert.Equal(box.Faces.Count, StlTriangles(stl));
        }
    }
}
