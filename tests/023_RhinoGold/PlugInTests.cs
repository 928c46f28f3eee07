using System;
using System.Linq;
using EvroTra.Geometry;
using EvroTra.Objects;
using Xunit;

namespace Tests.RhinoGold
{
    [Collection("RhinoGold")]
    public class PlugInTests
    {
        /// <summary>The plug-in loads with its commands; a panel command stops at the licence check, which refuses.</summary>
        [Fact]
        public void The_plug_in_loads_and_the_licence_check_refuses_a_panel_command()
        {
            string output;
            using (var answers = new DialogAnswers("OK"))
            {
                output = RhinoGoldHost.InHost("Shank");
                Assert.Equal(0, answers.Left);
            }
            Assert.Contains("Loaded plug-in RhinoGold:", output);
            Assert.Contains("Shank: Failure", output);
            Assert.DoesNotContain("Added", output);
        }

        /// <summary>At start the plug-in opens its five panels, and registers the commands of its own major version (CommandVersion 6).</summary>
        [Fact]
        public void The_start_opens_the_panels_and_registers_the_commands_of_its_version()
        {
            bool[] visible = null;
            var output = RhinoGoldHost.InHost(new Action(() => visible = new[]
            {
                global::RhinoGold.UI.Panels.PanelCommands.Id, global::RhinoGold.UI.Panels.PanelMaterials.Id, global::RhinoGold.UI.Panels.PanelBrowser.Id,
                global::RhinoGold.UI.Panels.PanelWeights.Id, global::RhinoGold.UI.Panels.PanelSelectByMaterial.Id
            }.Select(id => global::Rhino.UI.Panels.IsPanelVisible(id)).ToArray()));
            Assert.Equal(new[] { true, true, true, true, true }, visible);
            var names = output.Split('\n').First(l => l.StartsWith("Loaded plug-in RhinoGold:")).Substring(25).Split(',').Select(n => n.Trim()).ToList();
            Assert.Contains("CathedralRing", names);
            Assert.Contains("TechReport", names);
            Assert.DoesNotContain("Can not create command", output);
        }

        /// <summary>The shared-UI tools behind the licence check say the licence is missing, and stop there adding nothing.</summary>
        [Theory]
        [InlineData("UserFolderManager", "Failure")]
        [InlineData("RhinoGoldMiddleButton", "Failure")]
        [InlineData("MaterialCreator", "Failure")]
        [InlineData("SaveAsZip", "Cancel")]
        [InlineData("OpenAsZip", "Cancel")]
        public void A_licensed_shared_tool_refuses_at_the_licence_check(string command, string result)
        {
            var output = RhinoGoldHost.InHost(command);
            Assert.Contains(global::RGLocalization.Localize.sThereisaproblemoflicense, output);
            Assert.Contains(command + ": " + result, output);
            Assert.DoesNotContain("Added", output);
        }

        /// <summary>The private tools open in the tool panel only with a licence: the check shows its dialog and refuses.</summary>
        [Theory]
        [InlineData("PresetMaker")]
        [InlineData("ThreeDmMaker")]
        public void A_panel_tool_refuses_at_the_licence_dialog(string command)
        {
            string output;
            using (var answers = new DialogAnswers("OK"))
            {
                output = RhinoGoldHost.InHost(command);
                Assert.Equal(0, answers.Left);
            }
            Assert.Contains(command + ": Failure", output);
        }

        /// <summary>ResetUserFolder, answered No (keep nothing), puts the installed user folder back in place of the user's.</summary>
        [Fact]
        public void Reset_user_folder_fills_the_user_folder_from_the_installed_one()
        {
            var stray = System.IO.Path.Combine(RhinoGoldHost.UserFolder, "Presets", "stray.txt");
            var materials = System.IO.Path.Combine(RhinoGoldHost.UserFolder, "Materials");
            string output;
            using (var answers = new DialogAnswers("No"))
            {
                output = RhinoGoldHost.InHost(new Action(() =>
                {
                    System.IO.Directory.Delete(materials, true);
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(stray));
                    System.IO.File.WriteAllText(stray, "user file");
                }), "ResetUserFolder");
                Assert.Equal(0, answers.Left);
            }
            Assert.Contains(global::RGLocalization.Localize.sUser_folder_was_reset_successfuly, output);
            Assert.False(System.IO.File.Exists(stray));
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(materials, "Gold 18K.rgmaterial")));
            Assert.Equal("Gold 18K", global::EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial().Name);
        }

        /// <summary>About and help run from their typed names, and the debug-mode switch turns debug mode on and off in turn.</summary>
        [Fact]
        public void About_help_and_debug_mode_run()
        {
            var output = RhinoGoldHost.InHost("AboutUs", "RhinoGoldHelp", "RgDebugMode", "RgDebugMode");
            Assert.Contains("AboutUs: Success", output);
            Assert.DoesNotContain("Help page not found", output);
            Assert.Contains("RhinoGoldHelp: Success", output);
            Assert.Contains(string.Format(global::RGLocalization.Localize.sRhinogold_debug_mode_is_, global::RGLocalization.Localize.sENABLED_), output);
            Assert.Contains(string.Format(global::RGLocalization.Localize.sRhinogold_debug_mode_is_, global::RGLocalization.Localize.sDISABLED), output);
        }

        /// <summary>Reading a document keeps the key-frame animation data of the file (the dictionary of that name) and drops any other.</summary>
        [Fact]
        public void Reading_a_document_keeps_its_key_frame_animation_data()
        {
            string kept = null, other = "not read";
            RhinoGoldHost.InHost(new Action(() =>
            {
                kept = Read("KeyFrameAnimation.KeyFrameData")?.Name;
                other = Read("Something.Else")?.Name;
            }));
            Assert.Equal("KeyFrameAnimation.KeyFrameData", kept);
            Assert.Null(other);
        }

        /// <summary>In the plug-in's options pages, a meshing angle typed on the manufacturing page is stored when the user applies.</summary>
        [Fact]
        public void The_manufacturing_options_page_stores_a_typed_meshing_angle()
        {
            double before = 0, after = 0;
            RhinoGoldHost.InHost(new Action(() =>
            {
                var page = OptionsPage("ManufacturingOptionsPage");
                page.OnCreateParent(IntPtr.Zero);
                var resolution = (global::EvroTra.MeshingResolution)0;
                var old = global::EvroTra.RhinoGoldSettings.Settings.GetMeshingParams(resolution);
                before = old.Angle;
                var angle = (global::DevComponents.Editors.DoubleInput)page.PageControl.Controls.Find("txtAngle", true).First();
                angle.Value = before + 5;
                page.OnApply();
                after = global::EvroTra.RhinoGoldSettings.Settings.GetMeshingParams(resolution).Angle;
                global::EvroTra.RhinoGoldSettings.Settings.SetMeshingParameters(resolution, old);
            }));
            Assert.Equal(before + 5, after, 5);
        }

        /// <summary>Applying the suggest commands options page, as opened, stores the suggestions of its grids and no empty one
        /// for the grid's new-row placeholder.</summary>
        [Fact]
        public void The_suggest_commands_page_stores_no_empty_suggestion()
        {
            string[] before = null, after = null;
            RhinoGoldHost.InHost(new Action(() =>
            {
                var page = OptionsPage("SuggestCommandsPage");
                page.OnActivate(true);
                var commands = global::RhinoGold.Comandos.File.SuggestCommand.SuggestCommand.Instance;
                before = commands.Commands.GetSuggestCommands(global::RhinoGold.Comandos.File.SuggestCommand.SuggestCommandsType.None).Select(c => c.Description).ToArray();
                page.OnApply();
                after = commands.Commands.GetSuggestCommands(global::RhinoGold.Comandos.File.SuggestCommand.SuggestCommandsType.None).Select(c => c.Description).ToArray();
            }));
            Assert.NotEmpty(before);
            Assert.Equal(before, after);
        }

        /// <summary>The plug-in's options page of that type, made as the plug-in makes it for the host's options dialog (the
        /// dialog's settings page, beside it, needs the settings control's designer resources, which are not shipped).</summary>
        static global::Rhino.UI.OptionsDialogPage OptionsPage(string type) =>
            (global::Rhino.UI.OptionsDialogPage)Activator.CreateInstance(typeof(global::RhinoGold.RhinoGoldPlugIn).Assembly.GetType("Icons." + type), true);

        static global::Rhino.Collections.ArchivableDictionary Read(string name)
        {
            var stream = new System.IO.MemoryStream();
            new global::Rhino.FileIO.BinaryArchiveWriter(stream).WriteDictionary(new global::Rhino.Collections.ArchivableDictionary(1, name));
            stream.Position = 0;
            var plugIn = global::RhinoGold.RhinoGoldPlugIn.ThePlugin;
            typeof(global::RhinoGold.RhinoGoldPlugIn).GetMethod("ReadDocument", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(plugIn, new object[] { global::Rhino.RhinoDoc.ActiveDoc, new global::Rhino.FileIO.BinaryArchiveReader(stream), new global::Rhino.FileIO.FileReadOptions() });
            return plugIn.KeyFrameFileData;
        }
        /// <summary>The weights panel gives, for a selected object, the weight of each library metal from its volume and density;
        /// an open mesh (a 10 x 10 plane at z 30) too, its volume the sum over its faces as the host gives it (1000 as the box's).</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void The_weights_panel_weighs_the_selection_in_each_metal(bool open)
        {
            string metal = null, weight = null;
            bool pennyweights = false;
            RhinoGoldHost.InHost(new Action(() =>
            {
                pennyweights = global::EvroTra.RhinoGoldSettings.Settings.WeightUnit != global::EvroTra.RhinoGoldSettings.WeightUnits.Grams;
                var doc = global::Rhino.RhinoDoc.ActiveDoc;
                var id = doc.Objects.AddMesh(open ? global::Rhino.Geometry.Mesh.CreateFromPlane(new global::Rhino.Geometry.Plane(new global::Rhino.Geometry.Point3d(0, 0, 30), global::Rhino.Geometry.Vector3d.ZAxis),
                    new global::Rhino.Geometry.Interval(0, 10), new global::Rhino.Geometry.Interval(0, 10), 1, 1)
                    : global::Rhino.Geometry.Mesh.CreateFromBox(new global::Rhino.Geometry.BoundingBox(0, 0, 0, 10, 10, 10), 1, 1, 1));
                doc.Objects.Select(id);
                doc.Objects.UnselectAll();
                doc.Objects.Select(id);
                var panel = global::Rhino.UI.Panels.GetPanel<global::RhinoGold.UI.Panels.PanelWeights>(doc);
                var grid = (System.Windows.Forms.DataGridView)typeof(global::RhinoGold.UI.Panels.PanelWeights)
                    .GetField("m_DataGridObjects", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(panel);
                metal = (string)grid.Rows[0].Cells[0].Value;
                weight = (string)grid.Rows[0].Cells[1].Value;
            }));
            Assert.Equal("Gold 18K", metal);
            var gold = global::EvroTra.Kernel.LibraryMaterial.GetMaterialFromName("Gold 18K");
            Assert.StartsWith(string.Format("{0:0.##} ", new global::EvroTra.Weight(1000, gold).GetWeightRough(pennyweights)), weight);
        }
        /// <summary>Two boxes (1000 and 2000 in volume, the second finely meshed) selected in one call, after a selection of the first
        /// alone (the first after an add is skipped): one selection, and the panel weighs both together, its quick weight and the
        /// background worker's exact one alike.</summary>
        [Fact]
        public void The_weights_panel_weighs_objects_selected_together()
        {
            string weight = null;
            bool pennyweights = false;
            RhinoGoldHost.InHost(new Action(() =>
            {
                pennyweights = global::EvroTra.RhinoGoldSettings.Settings.WeightUnit != global::EvroTra.RhinoGoldSettings.WeightUnits.Grams;
                var doc = global::Rhino.RhinoDoc.ActiveDoc;
                var ids = new[] { new global::Rhino.Geometry.BoundingBox(0, 0, 0, 10, 10, 10), new global::Rhino.Geometry.BoundingBox(20, 0, 0, 30, 10, 20) }
                    .Select(b => doc.Objects.AddMesh(global::Rhino.Geometry.Mesh.CreateFromBox(b, (int)b.Max.Z * 5, (int)b.Max.Z * 5, (int)b.Max.Z * 5))).ToList();
                doc.Objects.Select(ids[0]);
                doc.Objects.UnselectAll();
                doc.Objects.Select(ids);
                var panel = global::Rhino.UI.Panels.GetPanel<global::RhinoGold.UI.Panels.PanelWeights>(doc);
                var worker = PanelInput.Field<System.ComponentModel.BackgroundWorker>(panel, "m_baWorker");
                PanelInput.Until(() => !worker.IsBusy);
                weight = (string)PanelInput.Field<System.Windows.Forms.DataGridView>(panel, "m_DataGridObjects").Rows[0].Cells[1].Value;
            }));
            var gold = global::EvroTra.Kernel.LibraryMaterial.GetMaterialFromName("Gold 18K");
            Assert.StartsWith(string.Format("{0:0.##} ", new global::EvroTra.Weight(3000, gold).GetWeightRough(pennyweights)), weight);
        }
        /// <summary>A box weighed in the weights panel, then deselected on its own (the selection left empty): the panel's
        /// deselect handler runs without failing and the weights table is left empty.</summary>
        [Fact]
        public void The_weights_panel_clears_when_its_last_object_is_deselected()
        {
            int rows = -1;
            var output = RhinoGoldHost.InHost(new Action(() =>
            {
                var doc = global::Rhino.RhinoDoc.ActiveDoc;
                var id = doc.Objects.AddMesh(global::Rhino.Geometry.Mesh.CreateFromBox(new global::Rhino.Geometry.BoundingBox(0, 0, 0, 10, 10, 10), 1, 1, 1));
                doc.Objects.Select(id);
                doc.Objects.UnselectAll();
                doc.Objects.Select(id);
                var panel = global::Rhino.UI.Panels.GetPanel<global::RhinoGold.UI.Panels.PanelWeights>(doc);
                var worker = PanelInput.Field<System.ComponentModel.BackgroundWorker>(panel, "m_baWorker");
                PanelInput.Until(() => !worker.IsBusy);
                doc.Objects.Select(id, false);
                rows = PanelInput.Field<System.Windows.Forms.DataGridView>(panel, "m_DataGridObjects").Rows.Count;
            }));
            Assert.DoesNotContain("PanelWeights.RhinoDoc_DeselectObjects failed: NullReferenceException", output);
            Assert.Equal(0, rows);
        }
        /// <summary>Duplicate on Gold 18K in the materials panel: a third material, a copy of it, beside the original, with its own file.</summary>
        [Fact]
        public void The_materials_panel_duplicates_a_material_beside_the_original()
        {
            string[] names = null;
            int files = 0;
            RhinoGoldHost.InHost(new Action(() =>
            {
                var library = global::EvroTra.Kernel.LibraryMaterial;
                var folder = global::EvroTra.RhinoGoldSettings.Settings.FolderMaterials;
                var before = library.RhinoGoldMaterials.Select(m => m.ID).ToList();
                var panel = global::Rhino.UI.Panels.GetPanel<global::RhinoGold.UI.Panels.PanelMaterials>(global::Rhino.RhinoDoc.ActiveDoc);
                var tabs = PanelInput.Field<global::DevComponents.DotNetBar.SuperTabControl>(panel, "superTabControl1");
                tabs.SelectedTab = Enumerable.Range(0, tabs.Tabs.Count).Select(i => (global::DevComponents.DotNetBar.SuperTabItem)tabs.Tabs[i]).First(t => t.Text == "Gold");
                PanelInput.Field<System.Windows.Forms.ListView>(panel, "listViewMaterials").Items.Cast<System.Windows.Forms.ListViewItem>()
                    .First(i => ((global::EvroTra.Materials.RhinoGoldMaterial)i.Tag).Name == "Gold 18K").Selected = true;
                PanelInput.Field<System.Windows.Forms.ToolStripMenuItem>(panel, "toolStripMenuItemDuplicateMaterial").PerformClick();
                names = library.RhinoGoldMaterials.Select(m => m.Name).OrderBy(n => n).ToArray();
                files = System.IO.Directory.GetFiles(folder, "*" + global::EvroTra.Materials.RhinoGoldMaterial.FileExtension).Length;
                foreach (var copy in library.RhinoGoldMaterials.Where(m => !before.Contains(m.ID)).ToList())
                    library.DeleteMaterial(copy.ID);
            }));
            Assert.Equal(new[] { "Diamond", "Gold 18K", "Gold 18K" }, names);
            Assert.Equal(3, files);
        }
        /// <summary>Edit on a copy of Gold 18K mapped by box, accepted as the editor opens: the material keeps its box mapping.</summary>
        [Fact]
        public void The_materials_panel_edit_accepted_keeps_the_materials_mapping()
        {
            var mapping = global::Rhino.Render.TextureMappingType.None;
            RhinoGoldHost.InHost(new Action(() =>
            {
                var material = EditAccepted(m => m.MappingType = global::Rhino.Render.TextureMappingType.BoxMapping);
                mapping = material.MappingType;
            }));
            Assert.Equal(global::Rhino.Render.TextureMappingType.BoxMapping, mapping);
        }
        /// <summary>Edit on a copy of Gold 18K whose picture texture repeats 2, 3 and 4 times along U, V and W, accepted as the
        /// editor opens (its repeat lock on, as it starts): the texture keeps its three repeats.</summary>
        [Fact]
        public void The_materials_panel_edit_accepted_keeps_the_texture_repeats()
        {
            double[] repeats = null;
            RhinoGoldHost.InHost(new Action(() =>
            {
                var material = EditAccepted(m => m.TextureBitmap = new global::EvroTra.Materials.RhinoGoldTexture
                    { Image = new System.Drawing.Bitmap(4, 4), TextureRepeatU = 2, TextureRepeatV = 3, TextureRepeatW = 4 });
                var texture = material.TextureBitmap;
                repeats = new[] { texture.TextureRepeatU, texture.TextureRepeatV, texture.TextureRepeatW };
            }));
            Assert.Equal(new[] { 2.0, 3.0, 4.0 }, repeats);
        }
        /// <summary>A saved copy of Gold 18K, set up as given, edited from the materials panel (Gold tab) and accepted at once in
        /// its editor; the copy as edited, after it is deleted again.</summary>
        static global::EvroTra.Materials.RhinoGoldMaterial EditAccepted(Action<global::EvroTra.Materials.RhinoGoldMaterial> setUp)
        {
            var library = global::EvroTra.Kernel.LibraryMaterial;
            var material = library.GetMaterialFromName("Gold 18K").Duplicate();
            setUp(material);
            library.Add(material);
            material.Save();
            try
            {
                var panel = global::Rhino.UI.Panels.GetPanel<global::RhinoGold.UI.Panels.PanelMaterials>(global::Rhino.RhinoDoc.ActiveDoc);
                var tabs = PanelInput.Field<global::DevComponents.DotNetBar.SuperTabControl>(panel, "superTabControl1");
                tabs.SelectedTab = Enumerable.Range(0, tabs.Tabs.Count).Select(i => (global::DevComponents.DotNetBar.SuperTabItem)tabs.Tabs[i]).First(t => t.Text == "Gold");
                PanelInput.Field<System.Windows.Forms.ToolStripMenuItem>(panel, "toolStripMenuItemReloadMaterials").PerformClick();
                PanelInput.Field<System.Windows.Forms.ListView>(panel, "listViewMaterials").Items.Cast<System.Windows.Forms.ListViewItem>()
                    .First(i => ((global::EvroTra.Materials.RhinoGoldMaterial)i.Tag).ID == material.ID).Selected = true;
                using (var accept = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    accept.Tick += (s, e) =>
                    {
                        var editor = System.Windows.Forms.Application.OpenForms.OfType<global::RhinoGold.Materials.MaterialCreator.DlgMaterialCreator>().FirstOrDefault(f => f.Visible);
                        if (editor != null)
                            PanelInput.Field<global::DevComponents.DotNetBar.ButtonX>(editor, "_buttonX8").PerformClick();
                    };
                    accept.Start();
                    PanelInput.Field<System.Windows.Forms.ToolStripMenuItem>(panel, "toolStripMenuItemEditMaterial").PerformClick();
                }
                return material;
            }
            finally
            {
                library.DeleteMaterial(material.ID);
            }
        }
        /// <summary>A box of Gold 18K and one of Diamond; in the material selector panel, refreshed, its root node and the Gold 18K node
        /// selected together and Delete chosen: the Gold 18K box goes and the Diamond box stays.</summary>
        [Fact]
        public void The_material_selector_deletes_the_objects_of_the_materials_selected_with_its_root()
        {
            string[] left = null;
            RhinoGoldHost.InHost(new Action(() =>
            {
                var doc = global::Rhino.RhinoDoc.ActiveDoc;
                var library = global::EvroTra.Kernel.LibraryMaterial;
                foreach (var name in new[] { "Gold 18K", "Diamond" })
                    doc.Objects.AddMesh(global::Rhino.Geometry.Mesh.CreateFromBox(new global::Rhino.Geometry.BoundingBox(0, 0, 0, 10, 10, 10), 1, 1, 1),
                        new global::Rhino.DocObjects.ObjectAttributes
                        {
                            Name = name,
                            MaterialIndex = library.GetRhinoIndexMaterialByMaterial(library.GetMaterialFromName(name), true),
                            MaterialSource = global::Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject
                        });
                var panel = global::Rhino.UI.Panels.GetPanel<global::RhinoGold.UI.Panels.PanelSelectByMaterial>(doc);
                PanelInput.Field<System.Windows.Forms.ToolStripMenuItem>(panel, "contextMenuRefresh").PerformClick();
                var tree = PanelInput.Field<global::DevComponents.AdvTree.AdvTree>(panel, "_AdvTree");
                var root = tree.Nodes[0];
                tree.SelectedNodes.Add(root);
                tree.SelectedNodes.Add(root.Nodes.Cast<global::DevComponents.AdvTree.Node>().First(n => n.Text == "Gold 18K"));
                PanelInput.Field<System.Windows.Forms.ToolStripMenuItem>(panel, "contextMenuDelete").PerformClick();
                left = doc.Objects.Select(o => o.Attributes.Name).ToArray();
            }));
            Assert.Equal(new[] { "Diamond" }, left);
        }
        /// <summary>The Sel* tools select, and the browser panel lists, the objects of one plug-in type: neither another plug-in object nor plain geometry.</summary>
        [Fact]
        public void The_content_manager_finds_the_objects_of_the_asked_type()
        {
            GemObject gem = null;
            PearlObject pearl = null;
            global::Rhino.DocObjects.RhinoObject[] pearls = null, selected = null, gems = null;
            RhinoGoldHost.InHost(new Action(() =>
            {
                var doc = global::Rhino.RhinoDoc.ActiveDoc;
                var cut = new global::EvroTra.Geometry.Pearl.Pearl();
                cut.Compute();
                doc.Objects.AddRhinoObject(gem = new GemObject(new Gem(global::Rhino.Geometry.Plane.WorldXY, new GemTemplate { Name = "Round" }, new GemSize { XGirdle = 5, YGirdle = 5, ZCrown = 0.8 })));
                doc.Objects.AddRhinoObject(pearl = new PearlObject(cut.Parameters, cut.BrepPearl));
                doc.Objects.AddBrep(cut.BrepPearl.DuplicateBrep());
                pearls = global::RhinoGold.RhinoGoldSystem.Content.ContentManager.SelectByType(typeof(PearlObject)).ToArray();
                selected = doc.Objects.GetSelectedObjects(false, false).ToArray();
                gems = global::RhinoGold.RhinoGoldSystem.Content.ContentManager.GetObjects<GemObject>().ToArray();
            }));
            Assert.Same(pearl, Assert.Single(pearls));
            Assert.Same(pearl, Assert.Single(selected));
            Assert.Same(gem, Assert.Single(gems));
        }
        /// <summary>When the host shuts down, the plug-in saves its settings to the registry, from where the next start reads them.</summary>
        [Fact]
        public void Shutting_down_saves_the_settings()
        {
            var scooped = new Random().Next(1, 99) / 100.0;
            RhinoGoldHost.InHost(new Action(() => global::EvroTra.RhinoGoldSettings.Settings.ComfortScooped = scooped));
            var saved = global::IXVANOR.Register.LoadOnCu(global::EvroTra.RhinoGoldSettings.ProductAndVersionKey, "ComfortScooped");
            Assert.Equal(scooped, double.Parse(saved, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
