/*
 * Hosts a tool's preset panel: a tab control with an Elements gallery, a saved-Presets gallery and
 * an Advanced tab with no controls of its own, above a toolbar of OK, Cancel, Help, Undo, Redo,
 * Save and Preview buttons. LoadPresetsType fixes the tool's type key, makes sure its two folders
 * under the user folder exist and fills both galleries from the files there. A double-click stores
 * the chosen file or extracted folder in _presetPath and then calls a virtual hook. Toolbar
 * buttons and tab changes call further hooks, so a derived panel overrides these to apply presets
 * and reads PresetPath inside them. A context menu on the Presets gallery changes a preset's
 * image, deletes it or renames its file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Extension_Library;
using RGLocalization;
using Rhino;
using Rhino.UI;
using RhinoGold.Properties;
using EvroTra;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI;
using EvroTra.UI.Dialogs;

namespace RhinoGold.UI.Controls
{
    public class RhinoGoldPresetsUserControl : MainRhinoGoldUserControl
    {
        protected const double DEFAULT_GEM_SIZE = 5.0;
        /// <summary>
        /// Folder of element files for the current type, &lt;user folder&gt;\Elements\&lt;type&gt;;
        /// it is also the parent of the Temp folder that .sup elements are unzipped into.
        /// </summary>
        protected string _elementsPath;
        /// <summary>
        /// Folder of saved presets for the current type, &lt;user
        /// folder&gt;\ElementsPresets\&lt;type&gt;. Delete, rename and image changes all build
        /// their paths here from an item's text plus ".rgp".
        /// </summary>
        protected string _elementsPresetsPath;
        /// <summary>
        /// Holds an .rgp file path when a preset or an .rgp element was double-clicked, but the
        /// Temp extraction folder when a .sup element was. Nothing here clears it, so it keeps the
        /// last choice.
        /// </summary>
        protected string _presetPath;
        /// <summary>
        /// Static, so every instance shares it and the latest constructor to run sets the
        /// background that FixedSize paints behind every thumbnail.
        /// </summary>
        private static Color _transparent;
        /// <summary>
        /// Type key set by LoadPresetsType; it picks the folder names and, in LoadPresets and the
        /// image change, which preset class reads a file. A key missing from those switches loads
        /// no presets.
        /// </summary>
        private string _type;
        /// <summary>
        /// Rebuilt from scratch on every LoadPresets call.
        /// </summary>
        private List<BasePreset> _allpresets;

        #region Designer
        /// <summary>
        /// Container that owns the image lists, context menu and tab items, so Dispose releases
        /// them along with it.
        /// </summary>
        private IContainer components;
        protected ButtonX buttonUndo;
        protected ButtonX buttonXSave;
        protected Panel panel2;
        protected ButtonX buttonXOK;
        protected ButtonX buttonXCancel;
        protected ButtonX buttonXHelp;
        protected ListView listViewElements;
        protected ImageList imageListElements;
        private ListView listViewPresets;
        protected ImageList imageListPresets;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem changePresetImageToolStripMenuItem;
        protected TabItem tabItemElements;
        protected TabItem tabItemAdvanced;
        protected TabItem tabItemPresets;
        protected DevComponents.DotNetBar.TabControl tabControlMain;
        protected TabControlPanel tabControlPanelElements;
        protected TabControlPanel tabControlPanelAdvanced;
        protected TabControlPanel tabControlPanelPresets;
        protected ButtonX buttonXRedo;
        protected ButtonX ButtonPreview;
        private ToolStripMenuItem deletePresetToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.Line line3;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private ToolStripMenuItem renamePresetToolstripMenutItem;
        #endregion

        /// <summary>
        ///     Constructor
        /// </summary>
        public RhinoGoldPresetsUserControl()
        {
            InitializeComponent();

            // Menu captions come from localized strings, replacing the designer's placeholder
            // texts.
            changePresetImageToolStripMenuItem.Text = Localize.sChange_Image;
            deletePresetToolStripMenuItem.Text = Localize.sDelete;
            renamePresetToolstripMenutItem.Text = Localize.sRename;

            listViewElements.SetSpacing(110, 130);
            listViewPresets.SetSpacing(110, 110);

            // Undo starts hidden; a panel that supports it can show it through undoButton.
            buttonUndo.Visible = false;
            tabControlMain.SelectedTab = tabItemElements;
            if (!DesignMode)
            {
                Dock = DockStyle.Fill;
            }

            // White is set before the null-settings return, so FixedSize has a colour even when
            // settings are missing.
            _transparent = Color.White;
            // Without settings the constructor stops here, so the SetDarkTheme calls below are
            // skipped too.
            if (RhinoGoldSettings.Settings == null) return;
            // Only an Office Blue or Office Black skin combined with the Dark scheme switches the
            // background to grey (100, 100, 100).
            if (RhinoGoldPlugIn.ThePlugin.CurrentSkin.ToString() == "Office Blue" ||
                RhinoGoldPlugIn.ThePlugin.CurrentSkin.ToString() == "Office Black")
                if (RhinoGoldSettings.Settings.SkinScheme == RhinoGoldSettings.SkinSchemes.Dark)
                    _transparent = Color.FromArgb(100, 100, 100);

            listViewElements.SetDarkTheme();
            listViewPresets.SetDarkTheme();
        }

        /// <summary>A tool's preset panel, named by its command's English name.</summary>
        public RhinoGoldPresetsUserControl(string commandName)
            : this()
        {
            CommandName = commandName;
        }

        /// <summary>The element or preset file last clicked.</summary>
        protected string PresetPath => _presetPath;

        /// <summary>Points the element and preset galleries at the tool's folders (see LoadPresetsType).</summary>
        protected void SetElementsFolder(string type) => LoadPresetsType(type);

        /// <summary>The panel's tabs and toolbar buttons under the names the tool panels use.</summary>
        protected DevComponents.DotNetBar.TabControl tabControl => tabControlMain;
        protected ButtonX undoButton => buttonUndo;
        protected ButtonX redoButton => buttonXRedo;
        protected ButtonX okButton => buttonXOK;
        protected ButtonX cancelButton => buttonXCancel;
        protected ButtonX helpButton => buttonXHelp;

        /// <summary>
        /// Scales the image to fit inside width by height with its aspect ratio kept, and centres
        /// it on a 24-bit canvas cleared to _transparent, which fills the margins. The smaller
        /// ratio wins and the free axis gets half the spare room on each side. Example: a 200x100
        /// image into 100x100 gives ratios 0.5 and 1.0, so the scale is 0.5, destY = (100 - 50) / 2
        /// = 25, and it is drawn at (0, 25, 100, 50).
        /// </summary>
        public static Image FixedSize(Image imgPhoto, int width, int height)
        {
            var sourceWidth = imgPhoto.Width;
            var sourceHeight = imgPhoto.Height;
            var sourceX = 0;
            var sourceY = 0;
            var destX = 0;
            var destY = 0;

            float nPercent;
            float nPercentW;
            float nPercentH;

            nPercentW = width/(float) sourceWidth;
            nPercentH = height/(float) sourceHeight;
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
                // Height limits the scale, so the scaled image is narrower than the canvas and is
                // centred horizontally.
                destX = Convert.ToInt16((width - sourceWidth*nPercent)/2);
            }
            else
            {
                nPercent = nPercentW;
                // Width limits the scale, or both ratios match, so the image is centred
                // vertically; with equal ratios destY is 0.
                destY = Convert.ToInt16((height - sourceHeight*nPercent)/2);
            }

            var destWidth = (int) (sourceWidth*nPercent);
            var destHeight = (int) (sourceHeight*nPercent);


            // 24bpp has no alpha channel, so transparent source pixels end up showing the
            // _transparent fill.
            var bmPhoto = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            bmPhoto.SetResolution(imgPhoto.HorizontalResolution,
                imgPhoto.VerticalResolution);

            var grPhoto = Graphics.FromImage(bmPhoto);

            grPhoto.Clear(_transparent);

            grPhoto.InterpolationMode = InterpolationMode.HighQualityBicubic;

            grPhoto.DrawImage(imgPhoto,
                new Rectangle(destX, destY, destWidth, destHeight),
                new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight),
                GraphicsUnit.Pixel);

            grPhoto.Dispose();
            return bmPhoto;
        }

        /// <summary>
        /// Rebuilds the presets gallery from the .rgp files in _elementsPresetsPath, so
        /// LoadPresetsType must have set that path first. Each file becomes a preset object of the
        /// class picked by _type, and its Name serves as both the item text and its image key.
        /// </summary>
        public void LoadPresets()
        {
            listViewPresets.Items.Clear();
            imageListPresets.Images.Clear();
            var files = Directory.GetFileSystemEntries(_elementsPresetsPath);

            _allpresets = new List<BasePreset>();

            foreach (var file in files)
            {
                var extension = Path.GetExtension(file);
                if (extension == null) continue;
                // Case-insensitive substring test, so ".RGP" and ".rgpx" both pass.
                if (!extension.ToLower().Contains(".rgp")) continue;


                BasePreset preset = null;
                // Unknown keys leave preset null and the file is skipped; SplitShankWizard and
                // SplitShank share one class, as do Cathedral and Channel.
                switch (_type)
                {
                    case "Bezel":
                        preset = new BezelPreset(file);
                        break;
                    case "RingWizard":
                        preset = new RingWizardPreset(file);
                        break;
                    case "SplitShankWizard":
                        preset = new SplitShankAdvancedPreset(file);
                        break;
                    case "SignetRing":
                        preset = new SignetRingPreset(file);
                        break;
                    case "Halo":
                        preset = new HaloPreset(file);
                        break;
                    case "Head":
                        preset = new HeadPreset(file);
                        break;
                    case "Shank":
                        preset = new ShankPreset(file);
                        break;
                    case "Cluster":
                        preset = new ClusterPreset(file);
                        break;
                    case "Bail":
                        preset = new BailPreset(file);
                        break;
                    case "EternityRing":
                        preset = new EternityRingPreset(file);
                        break;
                    case "PavePattern":
                        preset = new PendantByCurvePreset(file);
                        break;
                    case "TextPatern":
                        preset = new TextPendantPreset(file);
                        break;
                    case "SplitShank":
                        preset = new SplitShankAdvancedPreset(file);
                        break;
                    case "Cutter":
                        preset = new CutterPreset(file);
                        break;
                    case "Prong":
                        preset = new ProngPreset(file);
                        break;
                    case "Basket":
                        preset = new BasketPreset(file);
                        break;
                    case "Cathedral":
                        preset = new CathedralPreset(file);
                        break;
                    case "Channel":
                        preset = new CathedralPreset(file);
                        break;
                }


                if (preset != null)
                    _allpresets.Add(preset);
            }

            // Images and items are added in the same order, so an item's index matches its image
            // index; the image-change handler relies on that.
            foreach (var preset in _allpresets)
            {
                // A preset with no preview falls back to the NOIMAGE resource.
                imageListPresets.Images.Add(preset.Name, preset.Preview ?? Resources.NOIMAGE);
                listViewPresets.Items.Add(preset.Name, preset.Name).SetDarkTheme();
            }
        }

        /// <summary>
        /// Entry point for a panel: sets the type key, derives both folders from
        /// RhinoGoldSettings.Settings, which must therefore be set, creates either folder if absent
        /// and refills both galleries. Example: type "Bezel" gives &lt;user
        /// folder&gt;\Elements\Bezel and &lt;user folder&gt;\ElementsPresets\Bezel.
        /// </summary>
        internal void LoadPresetsType(string type)
        {
            _type = type;
            _elementsPath = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "Elements", _type);
            _elementsPresetsPath = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "ElementsPresets",
                _type);
            if (!Directory.Exists(_elementsPath))
                Directory.CreateDirectory(_elementsPath);

            if (!Directory.Exists(_elementsPresetsPath))
                Directory.CreateDirectory(_elementsPresetsPath);

            LoadControls();
            // Every reload ends on the Elements tab.
            tabControlMain.SelectedTab = tabItemElements;
        }

        /// <summary>
        /// Called after a double-click on an .rgp in either gallery, with _presetPath already
        /// holding that file's path; the preset-gallery path is not checked for existence before
        /// the call.
        /// </summary>
        protected virtual void PresetClick()
        {
        }

        /// <summary>
        /// This hook and the two tab hooks below are called from tabControlMain_SelectedTabChanged,
        /// chosen by the panel that is now selected.
        /// </summary>
        protected virtual void AdvancedTabClick()
        {
        }

        /// <summary>
        /// Called after a .sup element is unzipped, with _presetPath holding the Temp folder it was
        /// extracted into.
        /// </summary>
        protected virtual void ElementClick()
        {
        }

        protected virtual void PresetTabClick()
        {
        }

        protected virtual void ElementsTabClick()
        {
        }

        /// <summary>
        /// The toolbar buttons (help, undo, redo, preview, save) call these; each panel overrides the ones it uses.
        /// </summary>
        protected virtual void OnHelpClick()
        {
        }

        protected virtual void OnUndoClick()
        {
        }

        protected virtual void OnRedoClick()
        {
        }

        protected virtual void OnPreviewClick()
        {
        }

        /// <summary>
        /// Bound to the Save button in InitializeComponent.
        /// </summary>
        internal virtual void RefreshClick()
        {
        }

        /// <summary>
        /// Elements first, then presets; both read the folders set by LoadPresetsType.
        /// </summary>
        private void LoadControls()
        {
            LoadElements();
            LoadPresets();
        }

        /// <summary>
        /// Fills the elements gallery from the .rgp and .sup files in _elementsPath, opening each
        /// file itself as a bitmap for its thumbnail. The label is the last three characters of the
        /// name without extension, so names need at least three characters, while Tag keeps the
        /// full name for the double-click lookup. Example: Ring_012.sup gives label "012", image
        /// key "Ring_012.sup" and Tag "Ring_012".
        /// </summary>
        private void LoadElements()
        {
            listViewElements.Items.Clear();
            imageListElements.Images.Clear();
            var files = Directory.GetFileSystemEntries(_elementsPath);

            foreach (var file in files)
            {
                var extension = Path.GetExtension(file);
                if (extension == null) continue;
                var ex = extension.ToLower();
                // The Temp folder made by double-clicks has an empty extension and fails this
                // test.
                if (!ex.Contains(".rgp") && !ex.Contains(".sup")) continue;

                //get name
                var elementName = Path.GetFileName(file);
                var presetName = Path.GetFileNameWithoutExtension(file);

                var nomenclature = presetName.Substring(presetName.Length - 3, 3);

                //get image
                var a = new Bitmap(file);
                // The default transparent colour is cleared before scaling, and FixedSize then
                // paints those pixels with _transparent.
                a.MakeTransparent();
                var img = FixedSize(a, 100, 100);

                imageListElements.Images.Add(elementName, img);


                // Key and text are the short label, while the image is looked up by the full file
                // name added above.
                var item = listViewElements.Items.Add(nomenclature, nomenclature, elementName);

                item.Tag = presetName;
                item.SetDarkTheme();
            }
        }

        /// <summary>
        /// Wired to both galleries' SelectedIndexChanged; selecting does nothing, and only
        /// double-clicks act.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An .rgp matching the item's Tag wins; otherwise the .sup of that name is treated as a
        /// zip archive. It is copied to Temp\&lt;name&gt;.zip beside the elements, extracted there,
        /// and that folder goes to ElementClick.
        /// </summary>
        private void listViewElements_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var items = listViewElements.SelectedItems;
            if (items.Count < 1) return;
            var item = items[0];
            //search by preset
            var file = Path.Combine(_elementsPath, item.Tag + ".rgp");
            if (File.Exists(file))
            {
                _presetPath = file;
                PresetClick();
                return;
            }

            //search by element
            file = Path.Combine(_elementsPath, item.Tag + ".sup");

            var directory = Path.GetDirectoryName(file);
            // Temp lives inside _elementsPath.
            directory += "\\Temp";

            var dirInfo = new DirectoryInfo(directory);

            // Wiped recursively and recreated so that files from an earlier extraction cannot mix
            // with this one.
            if (dirInfo.Exists)
                dirInfo.Delete(true);

            dirInfo.Create();

            var unzipFile = Path.Combine(directory, Path.GetFileNameWithoutExtension(file) + ".zip");

            // Copied rather than moved, so the .sup stays in the gallery; a missing .sup makes
            // File.Copy throw here.
            File.Copy(file, unzipFile);

            if (File.Exists(unzipFile))
            {
                Zip.ExtractZip(unzipFile, directory);

                _presetPath = directory;
                ElementClick();
            }
        }

        /// <summary>
        /// Presets are found by the item's text plus .rgp in the presets folder, not by Tag.
        /// </summary>
        private void listView3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var items = listViewPresets.SelectedItems;
            if (items.Count < 1) return;
            var item = items[0];
            //search by preset
            var file = Path.Combine(_elementsPresetsPath, item.Text + ".rgp");
            _presetPath = file;
            PresetClick();
        }

        /// <summary>
        /// Cancel and OK both close through the base KillControl and differ only in the flag they
        /// pass.
        /// </summary>
        private void buttonXCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void buttonXOK_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void tabControlMain_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (tabControlMain.SelectedPanel == tabControlPanelAdvanced)
                AdvancedTabClick();
            else if (tabControlMain.SelectedPanel == tabControlPanelPresets)
                PresetTabClick();
            else if (tabControlMain.SelectedPanel == tabControlPanelElements)
                ElementsTabClick();
        }

        /// <summary>
        /// The menu opens only for a right-click on the Presets tab that lands inside the focused
        /// item's bounds, so clicks on empty space show nothing.
        /// </summary>
        private void listView3_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (tabControlMain.SelectedPanel == tabControlPanelPresets)
                {
                    var r = listViewPresets.FocusedItem.Bounds;

                    if (r.Contains(e.Location))
                        contextMenuStrip.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Delete acts on the first selected item, with no confirmation.
        /// </summary>
        private void listViewPresets_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                if (listViewPresets.SelectedItems.Count > 0)
                    this.deleteItem(listViewPresets.SelectedItems[0]);
        }

        /// <summary>
        /// Replaces the selected preset's gallery image with a 128x128 fit of the chosen picture.
        /// For the types listed below it also stores the full-size picture as the preset's Preview
        /// and saves the file; other type keys only change the gallery image. Any exception is
        /// caught and ignored.
        /// </summary>
        private void changePresetImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //select an image
            var dialog = new Rhino.UI.OpenFileDialog();
            dialog.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|" +
                            "All files (*.*)|*.*";

            if (dialog.ShowDialog() != DialogResult.OK) return;
            try
            {
                var newPreviewImage = Image.FromFile(dialog.FileName);

                if (listViewPresets.SelectedItems.Count > 0)
                {
                    //get name
                    var index = listViewPresets.SelectedItems[0].Index;

                    if (imageListPresets.Images.Count > 0)
                    {
                        // Indexed by the item's position, which matches the image order
                        // LoadPresets used.
                        imageListPresets.Images[index] = FixedSize(newPreviewImage, 128, 128);
                        // The file name comes from the item's text, so the file is found only when
                        // that text equals the file name without extension.
                        var file = Path.Combine(_elementsPresetsPath,
                            listViewPresets.SelectedItems[0].Text + ".rgp");

                        switch (_type)
                        {
                            case "Bezel":
                            {
                                var preset = new BezelPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                            case "SignetRing":
                            {
                                var preset = new SignetRingPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    preset.Save();
                                }
                            }
                                break;
                            case "RingWizard":
                            {
                                var preset = new RingWizardPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                            case "Halo":
                            {
                                var preset = new HaloPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                            case "Head":
                            {
                                var preset = new HeadPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    preset.Save();
                                }
                            }
                                break;
                            case "Shank":
                            {
                                var preset = new ShankPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                            case "Cluster":
                            {
                                var preset = new ClusterPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                            case "Bail":
                            {
                                var preset = new BailPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                            case "EternityRing":
                            {
                                var preset = new EternityRingPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                            case "PavePattern":
                            {
                                var preset = new PendantByCurvePreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                            case "TextPatern":
                            {
                                var preset = new TextPendantPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                            case "Cutter":
                            {
                                var preset = new CutterPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                            case "Prong":
                            {
                                var preset = new ProngPreset(file);
                                {
                                    preset.Preview = newPreviewImage;
                                    var result = preset.Save();
                                }
                            }
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void deletePresetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleteItem(listViewPresets.SelectedItems[0]);
        }

        /// <summary>
        /// Deletes the .rgp named by the first selected item and removes item from the list; both
        /// callers pass that same selected item.
        /// </summary>
        private void deleteItem(ListViewItem item)
        {
            var file = Path.Combine(_elementsPresetsPath, listViewPresets.SelectedItems[0].Text + ".rgp");

            File.Delete(file);
            listViewPresets.Items.Remove(item);
        }


        /// <summary>
        /// Asks for a new name, starting from the current one, and renames the .rgp, or the .sup if
        /// no .rgp exists, keeping its extension; then it reloads the presets gallery. Example:
        /// renaming Ring1 to Ring2 moves Ring1.rgp to Ring2.rgp.
        /// </summary>
        private void renamePresetToolstripMenutItem_Click(object sender, EventArgs e)
        {
            try
            {
                var newName = listViewPresets.SelectedItems[0].Text;
                var result = InputBox.InputBoxTool(Localize.sSave, Localize.sSelect_a_Name, ref newName);
                var file = Path.Combine(_elementsPresetsPath, listViewPresets.SelectedItems[0].Text + ".rgp");
                if (!File.Exists(file))
                {
                    file = Path.Combine(_elementsPresetsPath, listViewPresets.SelectedItems[0].Text + ".sup");
                }
                var newFile = Path.Combine(_elementsPresetsPath, newName + Path.GetExtension(file));
                // Same name ignoring case means nothing needs to move.
                if (string.Equals(newFile, file, StringComparison.OrdinalIgnoreCase))
                    return;
                // An existing target is replaced only after a Yes; No leaves both files as they
                // are.
                if (File.Exists(newFile))
                {
                    if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                            Localize.sOverride_a_ring_preset, MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                    File.Delete(newFile);
                }
                File.Move(file, newFile);
                LoadPresets();
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the toolbar panel and the tab control both dock to the top, with tabs
        /// in the order Elements, Presets, Advanced. The toolbar buttons are wired to the virtual
        /// hooks, Save to RefreshClick, and OK and Cancel to the KillControl handlers; Preview
        /// starts hidden and Redo disabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof (RhinoGoldPresetsUserControl));
            listViewElements = new ListView();
            imageListElements = new ImageList(components);
            listViewPresets = new ListView();
            imageListPresets = new ImageList(components);
            panel2 = new Panel();
            ButtonPreview = new ButtonX();
            line3 = new DevComponents.DotNetBar.Controls.Line();
            buttonXSave = new ButtonX();
            line1 = new DevComponents.DotNetBar.Controls.Line();
            buttonXRedo = new ButtonX();
            buttonUndo = new ButtonX();
            line2 = new DevComponents.DotNetBar.Controls.Line();
            buttonXHelp = new ButtonX();
            buttonXCancel = new ButtonX();
            buttonXOK = new ButtonX();
            contextMenuStrip = new ContextMenuStrip(components);
            changePresetImageToolStripMenuItem = new ToolStripMenuItem();
            deletePresetToolStripMenuItem = new ToolStripMenuItem();
            renamePresetToolstripMenutItem = new ToolStripMenuItem();
            tabControlMain = new DevComponents.DotNetBar.TabControl();
            tabControlPanelElements = new TabControlPanel();
            tabItemElements = new TabItem(components);
            tabControlPanelAdvanced = new TabControlPanel();
            tabItemAdvanced = new TabItem(components);
            tabControlPanelPresets = new TabControlPanel();
            tabItemPresets = new TabItem(components);
            panel2.SuspendLayout();
            contextMenuStrip.SuspendLayout();
            ((ISupportInitialize) tabControlMain).BeginInit();
            tabControlMain.SuspendLayout();
            tabControlPanelElements.SuspendLayout();
            tabControlPanelPresets.SuspendLayout();
            SuspendLayout();
            // 
            // listViewElements
            // 
            listViewElements.Alignment = ListViewAlignment.Default;
            listViewElements.BackColor = Color.DarkGray;
            listViewElements.BorderStyle = BorderStyle.None;
            listViewElements.Dock = DockStyle.Fill;
            listViewElements.LabelWrap = false;
            listViewElements.LargeImageList = imageListElements;
            listViewElements.Location = new Point(1, 1);
            listViewElements.MultiSelect = false;
            listViewElements.Name = "listViewElements";
            listViewElements.Size = new Size(947, 499);
            listViewElements.SmallImageList = imageListElements;
            listViewElements.TabIndex = 0;
            listViewElements.UseCompatibleStateImageBehavior = false;
            listViewElements.SelectedIndexChanged += listView1_SelectedIndexChanged;
            listViewElements.MouseDoubleClick += listViewElements_MouseDoubleClick;
            // 
            // imageListElements
            // 
            imageListElements.ColorDepth = ColorDepth.Depth32Bit;
            imageListElements.ImageSize = new Size(100, 100);
            imageListElements.TransparentColor = Color.Transparent;
            // 
            // listViewPresets
            // 
            listViewPresets.BackColor = SystemColors.Control;
            listViewPresets.Dock = DockStyle.Fill;
            listViewPresets.LargeImageList = imageListPresets;
            listViewPresets.Location = new Point(1, 1);
            listViewPresets.MultiSelect = false;
            listViewPresets.Name = "listViewPresets";
            listViewPresets.Size = new Size(947, 499);
            listViewPresets.SmallImageList = imageListPresets;
            listViewPresets.TabIndex = 0;
            listViewPresets.UseCompatibleStateImageBehavior = false;
            listViewPresets.SelectedIndexChanged += listView1_SelectedIndexChanged;
            listViewPresets.KeyDown += listViewPresets_KeyDown;
            listViewPresets.MouseClick += listView3_MouseClick;
            listViewPresets.MouseDoubleClick += listView3_MouseDoubleClick;
            // 
            // imageListPresets
            // 
            imageListPresets.ColorDepth = ColorDepth.Depth32Bit;
            imageListPresets.ImageSize = new Size(100, 100);
            imageListPresets.TransparentColor = Color.Transparent;
            // 
            // panel2
            // 
            panel2.Controls.Add(ButtonPreview);
            panel2.Controls.Add(line3);
            panel2.Controls.Add(buttonXSave);
            panel2.Controls.Add(line1);
            panel2.Controls.Add(buttonXRedo);
            panel2.Controls.Add(buttonUndo);
            panel2.Controls.Add(line2);
            panel2.Controls.Add(buttonXHelp);
            panel2.Controls.Add(buttonXCancel);
            panel2.Controls.Add(buttonXOK);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 561);
            panel2.Name = "panel2";
            panel2.Size = new Size(949, 38);
            panel2.TabIndex = 5;
            // 
            // ButtonPreview
            // 
            ButtonPreview.AccessibleRole = AccessibleRole.PushButton;
            ButtonPreview.ColorTable = eButtonColor.Flat;
            ButtonPreview.Dock = DockStyle.Left;
            ButtonPreview.Image = Resources.preview;
            ButtonPreview.Location = new Point(232, 0);
            ButtonPreview.Name = "ButtonPreview";
            ButtonPreview.Size = new Size(29, 38);
            ButtonPreview.Style = eDotNetBarStyle.StyleManagerControlled;
            ButtonPreview.TabIndex = 150;
            ButtonPreview.Visible = false;
            // 
            // line3
            // 
            line3.Dock = DockStyle.Left;
            line3.ForeColor = Color.Silver;
            line3.Location = new Point(218, 0);
            line3.Name = "line3";
            line3.Size = new Size(14, 38);
            line3.TabIndex = 166;
            line3.Text = "line3";
            line3.VerticalLine = true;
            // 
            // buttonXSave
            // 
            buttonXSave.AccessibleRole = AccessibleRole.PushButton;
            buttonXSave.ColorTable = eButtonColor.Flat;
            buttonXSave.Dock = DockStyle.Left;
            buttonXSave.Image = (Image) resources.GetObject("buttonXSave.Image");
            buttonXSave.Location = new Point(182, 0);
            buttonXSave.Name = "buttonXSave";
            buttonXSave.Size = new Size(36, 38);
            buttonXSave.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonXSave.TabIndex = 125;
            buttonXSave.Tooltip = "Save";
            // 
            // line1
            // 
            line1.Dock = DockStyle.Left;
            line1.ForeColor = Color.Silver;
            line1.Location = new Point(168, 0);
            line1.Name = "line1";
            line1.Size = new Size(14, 38);
            line1.TabIndex = 165;
            line1.Text = "line1";
            line1.VerticalLine = true;
            // 
            // buttonXRedo
            // 
            buttonXRedo.AccessibleRole = AccessibleRole.PushButton;
            buttonXRedo.BackColor = Color.Transparent;
            buttonXRedo.ColorTable = eButtonColor.Flat;
            buttonXRedo.Dock = DockStyle.Left;
            buttonXRedo.Enabled = false;
            buttonXRedo.FocusCuesEnabled = false;
            buttonXRedo.Image = (Image) resources.GetObject("buttonXRedo.Image");
            buttonXRedo.Location = new Point(134, 0);
            buttonXRedo.Name = "buttonXRedo";
            buttonXRedo.Size = new Size(34, 38);
            buttonXRedo.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonXRedo.TabIndex = 163;
            // 
            // buttonUndo
            // 
            buttonUndo.AccessibleRole = AccessibleRole.PushButton;
            buttonUndo.ColorTable = eButtonColor.Flat;
            buttonUndo.Dock = DockStyle.Left;
            buttonUndo.Image = (Image) resources.GetObject("buttonUndo.Image");
            buttonUndo.Location = new Point(104, 0);
            buttonUndo.Name = "buttonUndo";
            buttonUndo.Shape = new RoundRectangleShapeDescriptor();
            buttonUndo.Size = new Size(30, 38);
            buttonUndo.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonUndo.TabIndex = 126;
            // 
            // line2
            // 
            line2.Dock = DockStyle.Left;
            line2.ForeColor = Color.Silver;
            line2.Location = new Point(90, 0);
            line2.Name = "line2";
            line2.Size = new Size(14, 38);
            line2.TabIndex = 164;
            line2.Text = "line2";
            line2.VerticalLine = true;
            // 
            // buttonXHelp
            // 
            buttonXHelp.AccessibleRole = AccessibleRole.PushButton;
            buttonXHelp.ColorTable = eButtonColor.Flat;
            buttonXHelp.Dock = DockStyle.Left;
            buttonXHelp.Image = (Image) resources.GetObject("buttonXHelp.Image");
            buttonXHelp.Location = new Point(60, 0);
            buttonXHelp.Name = "buttonXHelp";
            buttonXHelp.Shape = new RoundRectangleShapeDescriptor();
            buttonXHelp.Size = new Size(30, 38);
            buttonXHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonXHelp.TabIndex = 124;
            // 
            // buttonXCancel
            // 
            buttonXCancel.AccessibleRole = AccessibleRole.PushButton;
            buttonXCancel.ColorTable = eButtonColor.Flat;
            buttonXCancel.Dock = DockStyle.Left;
            buttonXCancel.Image = (Image) resources.GetObject("buttonXCancel.Image");
            buttonXCancel.Location = new Point(30, 0);
            buttonXCancel.Name = "buttonXCancel";
            buttonXCancel.Shape = new RoundRectangleShapeDescriptor();
            buttonXCancel.Size = new Size(30, 38);
            buttonXCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonXCancel.TabIndex = 123;
            buttonXCancel.Click += buttonXCancel_Click;
            buttonXHelp.Click += (sender, e) => OnHelpClick();
            buttonUndo.Click += (sender, e) => OnUndoClick();
            buttonXRedo.Click += (sender, e) => OnRedoClick();
            ButtonPreview.Click += (sender, e) => OnPreviewClick();
            buttonXSave.Click += (sender, e) => RefreshClick();
            // 
            // buttonXOK
            // 
            buttonXOK.AccessibleRole = AccessibleRole.PushButton;
            buttonXOK.ColorTable = eButtonColor.Flat;
            buttonXOK.Dock = DockStyle.Left;
            buttonXOK.Image = (Image) resources.GetObject("buttonXOK.Image");
            buttonXOK.Location = new Point(0, 0);
            buttonXOK.Name = "buttonXOK";
            buttonXOK.Shape = new RoundRectangleShapeDescriptor();
            buttonXOK.Size = new Size(30, 38);
            buttonXOK.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonXOK.TabIndex = 122;
            buttonXOK.Click += buttonXOK_Click;
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                changePresetImageToolStripMenuItem,
                deletePresetToolStripMenuItem,
                renamePresetToolstripMenutItem
            });
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.ShowImageMargin = false;
            contextMenuStrip.Size = new Size(156, 70);
            // 
            // changePresetImageToolStripMenuItem
            // 
            changePresetImageToolStripMenuItem.Name = "changePresetImageToolStripMenuItem";
            changePresetImageToolStripMenuItem.Size = new Size(155, 22);
            changePresetImageToolStripMenuItem.Text = "changePresetImageToolStripMenuItem";
            changePresetImageToolStripMenuItem.Click += changePresetImageToolStripMenuItem_Click;
            // 
            // deletePresetToolStripMenuItem
            // 
            deletePresetToolStripMenuItem.Name = "deletePresetToolStripMenuItem";
            deletePresetToolStripMenuItem.Size = new Size(155, 22);
            deletePresetToolStripMenuItem.Text = "deletePresetToolStripMenuItem";
            deletePresetToolStripMenuItem.Click += deletePresetToolStripMenuItem_Click;
            // 
            // renamePresetToolstripMenutItem
            // 
            renamePresetToolstripMenutItem.Name = "renamePresetToolstripMenutItem";
            renamePresetToolstripMenutItem.Size = new Size(155, 22);
            renamePresetToolstripMenutItem.Text = "Rename";
            renamePresetToolstripMenutItem.Click += renamePresetToolstripMenutItem_Click;
            // 
            // tabControlMain
            // 
            tabControlMain.CanReorderTabs = false;
            tabControlMain.Controls.Add(tabControlPanelElements);
            tabControlMain.Controls.Add(tabControlPanelAdvanced);
            tabControlMain.Controls.Add(tabControlPanelPresets);
            tabControlMain.Dock = DockStyle.Top;
            tabControlMain.Location = new Point(0, 19);
            tabControlMain.Name = "tabControlMain";
            tabControlMain.SelectedTabFont = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold);
            tabControlMain.SelectedTabIndex = 0;
            tabControlMain.Size = new Size(949, 542);
            tabControlMain.Style = eTabStripStyle.Metro;
            tabControlMain.TabIndex = 1;
            tabControlMain.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            tabControlMain.Tabs.Add(tabItemElements);
            tabControlMain.Tabs.Add(tabItemPresets);
            tabControlMain.Tabs.Add(tabItemAdvanced);
            tabControlMain.Text = "tabControlMain";
            tabControlMain.SelectedTabChanged += tabControlMain_SelectedTabChanged;
            // 
            // tabControlPanelElements
            // 
            tabControlPanelElements.Controls.Add(listViewElements);
            tabControlPanelElements.DisabledBackColor = Color.Empty;
            tabControlPanelElements.Dock = DockStyle.Fill;
            tabControlPanelElements.Location = new Point(0, 41);
            tabControlPanelElements.Name = "tabControlPanelElements";
            tabControlPanelElements.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanelElements.Size = new Size(949, 501);
            tabControlPanelElements.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanelElements.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanelElements.Style.Border = eBorderType.SingleLine;
            tabControlPanelElements.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanelElements.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            tabControlPanelElements.Style.GradientAngle = 90;
            tabControlPanelElements.TabIndex = 1;
            tabControlPanelElements.TabItem = tabItemElements;
            // 
            // tabItemElements
            // 
            tabItemElements.AttachedControl = tabControlPanelElements;
            tabItemElements.Image = Resources.elements_tab_margin;
            tabItemElements.Name = "tabItemElements";
            tabItemElements.Text = "";
            // 
            // tabControlPanelAdvanced
            // 
            tabControlPanelAdvanced.DisabledBackColor = Color.Empty;
            tabControlPanelAdvanced.Dock = DockStyle.Fill;
            tabControlPanelAdvanced.Location = new Point(0, 41);
            tabControlPanelAdvanced.Name = "tabControlPanelAdvanced";
            tabControlPanelAdvanced.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanelAdvanced.Size = new Size(949, 501);
            tabControlPanelAdvanced.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanelAdvanced.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanelAdvanced.Style.Border = eBorderType.SingleLine;
            tabControlPanelAdvanced.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanelAdvanced.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            tabControlPanelAdvanced.Style.GradientAngle = 90;
            tabControlPanelAdvanced.TabIndex = 9;
            tabControlPanelAdvanced.TabItem = tabItemAdvanced;
            // 
            // tabItemAdvanced
            // 
            tabItemAdvanced.AttachedControl = tabControlPanelAdvanced;
            tabItemAdvanced.Image = Resources.advanced_elements_tab_margin;
            tabItemAdvanced.Name = "tabItemAdvanced";
            tabItemAdvanced.Text = "";
            // 
            // tabControlPanelPresets
            // 
            tabControlPanelPresets.Controls.Add(listViewPresets);
            tabControlPanelPresets.DisabledBackColor = Color.Empty;
            tabControlPanelPresets.Dock = DockStyle.Fill;
            tabControlPanelPresets.Location = new Point(0, 41);
            tabControlPanelPresets.Name = "tabControlPanelPresets";
            tabControlPanelPresets.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanelPresets.Size = new Size(949, 501);
            tabControlPanelPresets.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanelPresets.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanelPresets.Style.Border = eBorderType.SingleLine;
            tabControlPanelPresets.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanelPresets.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            tabControlPanelPresets.Style.GradientAngle = 90;
            tabControlPanelPresets.TabIndex = 5;
            tabControlPanelPresets.TabItem = tabItemPresets;
            // 
            // tabItemPresets
            // 
            tabItemPresets.AttachedControl = tabControlPanelPresets;
            tabItemPresets.Image = Resources.user_elements_tab_margin;
            tabItemPresets.Name = "tabItemPresets";
            tabItemPresets.Text = "";
            // 
            // RhinoGoldPresetsUserControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(panel2);
            Controls.Add(tabControlMain);
            Name = "RhinoGoldPresetsUserControl";
            Size = new Size(949, 549);
            Controls.SetChildIndex(tabControlMain, 0);
            Controls.SetChildIndex(panel2, 0);
            panel2.ResumeLayout(false);
            contextMenuStrip.ResumeLayout(false);
            ((ISupportInitialize) tabControlMain).EndInit();
            tabControlMain.ResumeLayout(false);
            tabControlPanelElements.ResumeLayout(false);
            tabControlPanelPresets.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
