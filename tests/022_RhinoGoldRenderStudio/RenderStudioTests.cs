using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGoldRenderStudio;
using RhinoGoldRenderStudio.Kernel;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudio.Presets;
using RhinoGoldRenderStudio.UI;
using Xunit;

namespace Tests.RenderStudio
{
    /// <summary>The render studio plug-in in the host, after the host's script plug-in.</summary>
    [Collection("RenderStudio")]
    public class RenderStudioTests
    {
        static readonly string[] PlugIns = { "RhinoScript.rhp", "RhinoGoldRenderStudio.rhp" };
        static readonly string Folder = Path.GetDirectoryName(typeof(RenderStudioTests).Assembly.Location);

        /// <summary>The plug-in is a .rhp file, which the runtime does not probe for by name: it is the file the host loads.</summary>
        static RenderStudioTests()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
                new System.Reflection.AssemblyName(e.Name).Name == "RhinoGoldRenderStudio"
                    ? System.Reflection.Assembly.LoadFrom(Path.Combine(Folder, "RhinoGoldRenderStudio.rhp")) : null;
        }

        /// <summary>Runs the host with the plug-ins on these typed lines and test steps; returns its command line output.</summary>
        static string InHost(params object[] items)
        {
            var output = new StringWriter();
            Assert.Equal(0, RhinoHost.Host.Run(PlugIns.Select(p => Path.Combine(Folder, p)), new HostScript(items), output));
            return output.ToString();
        }

        [Fact]
        public void The_host_registers_the_commands_and_the_licence_check_refuses_the_render_command()
        {
            string output;
            using (new DialogAnswers("OK"))
                output = InHost("RenderStudio");
            Assert.Contains("Loaded plug-in RhinoGoldRenderStudio: RenderStudioPresets, EasyPresets, RenderStudio, RenderStudioResetUserFolder", output);
            Assert.Contains(RGLocalization.Localize.sINVALID_LICENSE, output);
            Assert.Contains("RenderStudio: Failure", output);
        }

        /// <summary>
        /// Behind the licence check, as the command goes on: the panel opens, its setup gets past the studio's initialization,
        /// and it initializes (its list views' Windows-only theme call stops their setup under Mono); a render at the size the
        /// studio sets for renders writes an image of that size. The setup's message that the Arion renderer is not loaded
        /// is answered (Mono's message box, shown from a window's load, does not always wait for it).
        /// </summary>
        [Fact]
        public void The_panel_opens_and_a_render_at_the_studio_size_writes_an_image_of_that_size()
        {
            var image = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (new DialogAnswers("OK"))
                InHost(new Action(() =>
                {
                    // The material thumbnails are listed with a file pattern from the hidden table, which reads empty and is
                    // refused: the panel only opens while the user folder has no materials yet.
                    if (Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot))
                        Directory.Delete(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, true);
                    Panels.OpenPanelAsSibling(RenderStudioPanel.Guid, Guid.Empty);
                    RenderStudioPanel.Instance.Initialize();
                    Assert.True(Panels.IsPanelVisible(RenderStudioPanel.Guid));
                    Assert.Equal(RGLocalization.Localize.sRender, All(RenderStudioPanel.Instance).First(c => c.Name == "btnMaterialsClear").Text);

                    RenderTools.SetSafeFrame(true, 320, 200);
                    var size = RhinoDoc.ActiveDoc.RenderSettings.ImageSize;
                    RenderTools.RenderAndSave(image, 1, size.Width, size.Height, false);
                }));
            using (var saved = Image.FromFile(image))
                Assert.Equal(new Size(320, 200), saved.Size);
            File.Delete(image);
        }

        /// <summary>Behind the licence check, with the user folder installed from the shipped library: the studio initializes with its environment current.</summary>
        [Fact]
        public void The_studio_initializes_with_the_environment_of_its_installed_library()
        {
            InHost(new Action(() =>
            {
                Assert.True(RhinoGoldRenderStudio.Kernel.RenderStudio.InitializeRenderStudio());
                Assert.Equal("Studio", Rhino.Render.RenderEnvironment.CurrentEnvironment.Name);
            }));
        }

        /// <summary>A camera preset of the panel's camera list is saved with a thumbnail of the view, which it loads again.</summary>
        [Fact]
        public void A_camera_preset_is_saved_with_its_thumbnail()
        {
            InHost(new Action(() =>
            {
                var name = Guid.NewGuid().ToString();
                var viewport = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport;
                Assert.True(new EvroTra.Animation.Camera(name, viewport.CameraLocation, viewport.CameraTarget, viewport.CameraUp).Save());
                var preset = EvroTra.Animation.Camera.Load(name);
                Assert.Equal(new Size(120, 90), preset.Preview.Size);
                File.Delete(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsCamera, name + ".GCam"));
            }));
        }

        [Fact]
        public void A_saved_preset_loads_and_gives_the_objects_on_its_layer_its_material()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            InHost(new Action(() =>
            {
                var doc = RhinoDoc.ActiveDoc;
                var metals = Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, "Metals");
                Directory.CreateDirectory(metals);
                File.WriteAllText(Path.Combine(metals, "Gold.rgmat"), string.Empty);
                int layer = doc.Layers.Add("Ring", Color.Goldenrod);
                var attributes = doc.CreateDefaultAttributes();
                attributes.LayerIndex = layer;
                var ring = doc.Objects.Add(Mesh.CreateFromPlane(Plane.WorldXY, new Interval(0, 1), new Interval(0, 1), 1, 1), attributes);

                var group = new PresetsGroup();
                var preset = group.AddPreset();
                preset.LayersInformation[0] = new LayerInfo("Ring") { MaterialFamily = "Metals", MaterialName = "Gold", Path = Path.Combine("Metals", "Gold") };
                Assert.True(PresetsGroup.SaveToXml(group, file));

                Assert.True(PresetsGroup.TryLoadFromXml(file, out var loaded));
                Assert.True(loaded.SetPreset(preset.Name));
                Assert.Equal("Gold", doc.Objects.Find(ring).RenderMaterial?.Name);
            }));
            File.Delete(file);
        }

        /// <summary>The panel's materials-folder item starts the image browser (the explorer stand-in as imageexplorer.exe, run
        /// from bin/, see <see cref="FileBrowser"/>) on the materials folder, which lists it.</summary>
        [Fact]
        public void The_materials_folder_item_lists_the_materials_folder()
        {
            string root = null, browser;
            using (new DialogAnswers("OK")) // the item's error box, were the browser not found
                browser = FileBrowser.Listing(() => InHost(new Action(() =>
                {
                    root = RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot;
                    if (Directory.Exists(root))
                        Directory.Delete(root, true);
                    Panels.OpenPanelAsSibling(RenderStudioPanel.Guid, Guid.Empty);
                    Directory.CreateDirectory(Path.Combine(root, "Metals"));
                    ((ToolStripMenuItem)typeof(RenderStudioPanel).GetField("duplicateMenuItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .GetValue(RenderStudioPanel.Instance)).PerformClick();
                })), "  Metals");
            Assert.Contains("Explorer: " + root + System.Environment.NewLine + "  Metals" + System.Environment.NewLine, browser);
        }

        /// <summary>
        /// A material dragged out of the panel's list is dropped elsewhere, so the list gets no release; a later press on
        /// another material measures the drag threshold from that press: a slight move starts no drag, a longer one does.
        /// </summary>
        [Fact]
        public void A_new_press_in_the_material_list_starts_the_drag_threshold_again()
        {
            bool afterSlightMove = true, afterLongMove = false;
            using (new DialogAnswers("OK"))
                InHost(new Action(() =>
                {
                    if (Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot))
                        Directory.Delete(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, true);
                    Panels.OpenPanelAsSibling(RenderStudioPanel.Guid, Guid.Empty);
                    var list = All(RenderStudioPanel.Instance).OfType<ListView>().First(c => c.Name == "viewCollapseListView");
                    var gold = list.Items.Add("Gold");
                    var ruby = list.Items.Add("Ruby");
                    gold.Selected = true;
                    Action<string, System.Drawing.Point> mouse = (name, at) => typeof(Control).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
                    var goldAt = System.Drawing.Point.Add(gold.Bounds.Location, new Size(5, 5));
                    var rubyAt = System.Drawing.Point.Add(ruby.Bounds.Location, new Size(5, 5));
                    mouse("OnMouseDown", goldAt);
                    mouse("OnMouseDown", rubyAt);
                    mouse("OnMouseMove", System.Drawing.Point.Add(rubyAt, new Size(2, 2)));
                    afterSlightMove = ruby.Selected;
                    mouse("OnMouseMove", System.Drawing.Point.Add(rubyAt, new Size(10, 0)));
                    afterLongMove = ruby.Selected;
                }));
            Assert.False(afterSlightMove);
            Assert.True(afterLongMove);
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in All(c))
                    yield return child;
            }
        }

        /// <summary>Checking the ground selector shows the add-ground button whole in its bar.</summary>
        [Fact]
        public void The_ground_selector_shows_the_add_ground_button()
        {
            using (new DialogAnswers("OK"))
                InHost(new Action(() =>
                {
                    if (Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot))
                        Directory.Delete(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, true);
                    Panels.OpenPanelAsSibling(RenderStudioPanel.Guid, Guid.Empty);
                    ((Button)All(RenderStudioPanel.Instance).First(c => c.Name == "btnMaterialNew")).PerformClick();
                    var add = All(RenderStudioPanel.Instance).First(c => c.Name == "addgroundButton");
                    Assert.True(add.Height > 0);
                    Assert.True(add.Parent.ClientRectangle.Contains(add.Bounds));
                }));
        }

        /// <summary>The ground button lays its tiles at the bottom of a model that sits away from the origin, around that model.</summary>
        [Fact]
        public void The_ground_is_laid_at_the_bottom_of_a_model_away_from_the_origin()
        {
            var ground = BoundingBox.Empty;
            using (new DialogAnswers("OK"))
                InHost(new Action(() =>
                {
                    if (Directory.Exists(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot))
                        Directory.Delete(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, true);
                    var doc = RhinoDoc.ActiveDoc;
                    var model = doc.Objects.Add(Mesh.CreateFromBox(new BoundingBox(new Point3d(5000, 5000, 20), new Point3d(5010, 5010, 30)), 1, 1, 1));
                    Panels.OpenPanelAsSibling(RenderStudioPanel.Guid, Guid.Empty);
                    ((Button)All(RenderStudioPanel.Instance).First(c => c.Name == "btnMaterialNew")).PerformClick();
                    ((Button)All(RenderStudioPanel.Instance).First(c => c.Name == "addgroundButton")).PerformClick();
                    foreach (var tile in doc.Objects.Where(o => o.Id != model))
                        ground.Union(tile.Geometry.GetBoundingBox(true));
                }));
            Assert.Equal(20, ground.Min.Z, 6);
            Assert.InRange(ground.Min.X, 4000, 5000);
            Assert.InRange(ground.Min.Y, 4000, 5000);
        }

        /// <summary>Closing the image editor with unsaved edits, answering Yes to save and then cancelling the file dialog keeps the editor open.</summary>
        [Fact]
        public void Cancelling_the_save_on_closing_the_image_editor_keeps_it_open()
        {
            var image = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (var bitmap = new Bitmap(40, 30))
                bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Png);
            InHost(new Action(() =>
            {
                using (var editor = new ImageEditorDlg(image))
                {
                    editor.Show();
                    using (new DialogAnswers("Yes", null))
                        ((Button)All(editor).First(c => c.Name == "CloseButton")).PerformClick();
                    Assert.False(editor.IsDisposed);
                    Assert.True(editor.Visible);
                }
            }));
            File.Delete(image);
        }

        /// <summary>A material file missing from the user folder is restored from the plug-in's own Materials folder and given to the object.</summary>
        [Fact]
        public void A_material_missing_from_the_user_folder_is_restored_from_the_installed_copy()
        {
            string installed = null;
            InHost(new Action(() =>
            {
                installed = Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathPlugIn, "Materials");
                Directory.CreateDirectory(Path.Combine(installed, "Metals"));
                File.WriteAllText(Path.Combine(installed, "Metals", "Rhodium.rgmat"), string.Empty);
                var metals = Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, "Metals");
                Directory.CreateDirectory(metals);
                File.Delete(Path.Combine(metals, "Rhodium.rgmat"));
                var ring = RhinoDoc.ActiveDoc.Objects.Add(Mesh.CreateFromPlane(Plane.WorldXY, new Interval(0, 1), new Interval(0, 1), 1, 1));

                Assert.True(MaterialTools.SetMaterial(Path.Combine(metals, "Rhodium"), new[] { ring }));
                Assert.Equal("Rhodium", RhinoDoc.ActiveDoc.Objects.Find(ring).RenderMaterial?.Name);
            }));
            Directory.Delete(installed, true);
        }
    }
}
