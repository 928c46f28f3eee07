/*
 * Shows a dialog that lists the animation presets read from the settings' preset folder and lets
 * the user pick one or delete preset files. LoadPresets deserializes every file in that folder and
 * adds list items and presets in the same order, so a list view index is also an index into
 * presets. A double-click, or Enter with exactly one item selected, copies that preset into Preset
 * and then closes the dialog. The delete button removes the matching .rga files and then reloads
 * the whole list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvroTra;
using EvroTra.Animation;
using RGLocalization;

namespace RhinoGold.Comandos.Animation.AnimationStudio
{
    /// <summary>
    /// Dialog window to select a preset
    /// </summary>
    public class SelectorPresetsDlg : Form
    {
        /// <summary>
        /// Holds the chosen preset, set only when the dialog closes with exactly one valid item
        /// selected; otherwise it keeps its earlier value, which is null for a new dialog.
        /// </summary>
        public AnimationParameters Preset;
        /// <summary>
        /// Filled in step with listViewEx1.Items by LoadPresets, so item i and presets[i] come from
        /// the same file.
        /// </summary>
        List<AnimationParameters> presets;
        private IContainer components = null;
        private PanelEx panelEx1;
        private ButtonX buttonXDelete;
        private ImageList imageListPresets;
        private ListViewEx listViewEx1;
        public SelectorPresetsDlg()
        {
            InitializeComponent();
            // Loading must follow InitializeComponent, because it uses listViewEx1 and
            // imageListPresets.
            LoadPresets();
        }

        private void buttonXDelete_Click(object sender, EventArgs e)
        {
            if (listViewEx1.SelectedIndices.Count == 0)
                return;

            // Nothing is deleted unless the user answers Yes, but the list is reloaded either way.
            DialogResult dlgres = MessageBox.Show(Localize.sDo_you_want_to_delete_0_elements, Localize.sAnimation_Studio_Presets, MessageBoxButtons.YesNo);
            if (dlgres == DialogResult.Yes)
            {
                //go through all selected presets and delete them
                var loc_failedListToDelete = new List<string>();
                //get the presets we want to delete
                for (int i = 0; i < listViewEx1.SelectedIndices.Count; i++)
                {
                    //find the index inside the current list of presets
                    int selectedIndex = listViewEx1.SelectedIndices[i];
                    // The path is rebuilt from the item text plus the .rga extension, so a preset
                    // loaded from a file with another extension is reported as not deleted.
                    string name = listViewEx1.Items[selectedIndex].Text;
                    //find out path to file and delete it
                    string fileName = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsAnimation, name) + ".rga";
                    //make sure the file exists
                    if (System.IO.File.Exists(fileName))
                    {
                        // A delete that throws is recorded instead of ending the loop, so the
                        // remaining selections are still tried.
                        try
                        {
                            System.IO.File.Delete(fileName);
                        }
                        catch
                        {
                            loc_failedListToDelete.Add(name);
                        }
                    }
                    else
                    {
                        loc_failedListToDelete.Add(name);
                    }
                }

                if (loc_failedListToDelete.Any())
                {
                    // Each name is prefixed with a newline, so names a and b give newline, a,
                    // newline, b, which puts every name on its own line after the message.
                    string combinedErrorList = loc_failedListToDelete.Aggregate(string.Empty, (text, line) => text + Environment.NewLine + line);
                    MessageBox.Show(string.Format(Localize.sThe_following_presets_could_not_be_deleted_ + combinedErrorList));
                }
            }
            // Reloading rebuilds both the list view and presets, so their indexes stay aligned
            // after files are removed.
            LoadPresets();
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint wMsg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Changes the tile size on the list view
        /// </summary>
        /// <param name="listView">List view to change size</param>
        /// <param name="width">Width</param>
        /// <param name="height">Height</param>
        private void SetTileSize(ListView listView, Int16 width, Int16 height)
        {
            // 0x1000 is the list view message base, so this is message 0x1035, which sets the icon
            // spacing used in the large icon view.
            const int LvmSetIconSpacing = 0x1000 + 53;

            var lparam = 0;
            // Height goes in the high 16 bits and width in the low 16 bits; for a width of 110 and
            // a height of 100 this gives 100 * 65536 + 110 = 6553710.
            lparam = ((height * 65536) + (width & 65535));
            var lParam = new IntPtr(lparam);
            SendMessage(listView.Handle, LvmSetIconSpacing, IntPtr.Zero, lParam);
        }

        private void listViewEx1_DoubleClick(object sender, EventArgs e)
        {
            if (listViewEx1.SelectedIndices.Count == 1)
            {
                int idx = listViewEx1.SelectedIndices[0];
                // The bounds check stops a selection index that has no matching entry in presets
                // from being read.
                if(presets != null && idx < presets.Count)
                    this.Preset = presets[idx];
            }
            // The dialog closes even when no item or several items are selected, and Preset is
            // then left unchanged.
            this.Close();
        }

        private void listViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                if (listViewEx1.SelectedIndices.Count == 1)
                {
                    int idx = listViewEx1.SelectedIndices[0];
                    if (presets != null && idx < presets.Count)
                        this.Preset = presets[idx];
                }
                this.Close();
            }
        }
        /// <summary>
        /// Loads the presets files
        /// </summary>
        private void LoadPresets()
        {
            // The images are cleared and resized but none are added, so the items show no
            // pictures.
            imageListPresets.Images.Clear();
            imageListPresets.ImageSize = new Size(100, 80);
            listViewEx1.Items.Clear();
            listViewEx1.LargeImageList = imageListPresets;

            //load files
            if (Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsAnimation))
            {
                //load all files
                string[] files = Directory.GetFiles(RhinoGoldSettings.Settings.FolderPresetsAnimation);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Binder = new RhinoGold.UI.SelectorDialogs.PresetSelector.PresetBinder();

                // presets is replaced only when the folder exists; otherwise it keeps its old
                // value, null on first load, while the list view stays empty.
                presets = new List<AnimationParameters>();
                // Every file in the folder is tried, whatever its extension.
                foreach (string sFile in files)
                {
                    FileStream fileStream = null;
                    try
                    {
                        fileStream = System.IO.File.OpenRead(sFile);
                        object loaded = formatter.Deserialize(fileStream);
                        // An item and a preset are added together only for files that hold
                        // AnimationParameters, which keeps the two collections parallel.
                        if (loaded is AnimationParameters loadedAnimationParams)
                        {
                            string displayName = Path.GetFileNameWithoutExtension(sFile);
                            ListViewItem newItem = listViewEx1.Items.Add(displayName);
                            presets.Add(loadedAnimationParams);
                        }
                    }
                    catch { continue; }
                    finally
                    {
                        // The finally block still runs after the catch's continue, so a stream
                        // opened before a failed deserialize is closed.
                        if (fileStream != null)
                            fileStream.Close();
                    }
                }
            }
            //set tile size
            SetTileSize(listViewEx1, 110, 100);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonXDelete = new DevComponents.DotNetBar.ButtonX();
            this.listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.imageListPresets = new System.Windows.Forms.ImageList(this.components);
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx1.Controls.Add(this.buttonXDelete);
            this.panelEx1.Controls.Add(this.listViewEx1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(673, 363);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // 
            // buttonXDelete
            // 
            this.buttonXDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonXDelete.Location = new System.Drawing.Point(6, 334);
            this.buttonXDelete.Name = "buttonXDelete";
            this.buttonXDelete.Size = new System.Drawing.Size(31, 23);
            this.buttonXDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonXDelete.TabIndex = 3;
            this.buttonXDelete.Text = "🗑️";
            this.buttonXDelete.Click += new System.EventHandler(this.buttonXDelete_Click);
            // 
            // listViewEx1
            // 
            this.listViewEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.listViewEx1.Border.Class = "ListViewBorder";
            this.listViewEx1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.listViewEx1.LargeImageList = this.imageListPresets;
            this.listViewEx1.Location = new System.Drawing.Point(4, 3);
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.Size = new System.Drawing.Size(665, 356);
            this.listViewEx1.TabIndex = 2;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.DoubleClick += new System.EventHandler(this.listViewEx1_DoubleClick);
            this.listViewEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewEx1_KeyDown);
            // 
            // imageListPresets
            // 
            this.imageListPresets.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListPresets.ImageSize = new System.Drawing.Size(80, 60);
            this.imageListPresets.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SelectorPresetsDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(673, 363);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectorPresetsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelectorPresetsDlg";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
