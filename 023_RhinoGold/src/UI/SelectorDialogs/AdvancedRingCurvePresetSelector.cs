/*
 * Lets the user pick or delete an advanced ring curve preset kept as an XML file in the presets
 * folder. The constructor builds the controls. InitPresets then loads each .xml file into
 * allPresets and adds a matching tile to link_view, so a tile's list position equals its preset's
 * index in allPresets. A double-click records that index and closes the form, and Selected then
 * returns the preset. Delete removes the file and the entry from both lists so the indices stay
 * aligned.
 */
using RhinoGold.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvroTra;
using System.IO;
using EvroTra.Presets;
using RGLocalization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.UI.SelectorDialogs
{
    public sealed class AdvancedRingCurvePresetSelector : Form
    {
        /// <summary>
        /// Runs parallel to link_view.Items: entry n is the preset shown by tile n.
        /// </summary>
        private List<AdvancedRingCurvePreset> allPresets;
        private System.ComponentModel.IContainer components;
        private ButtonX delete_button;
        private ListViewEx link_view;
        private ImageList curveImageList;

        public AdvancedRingCurvePresetSelector()
        {
            InitializeComponent();
            InitPresets();
        }

        /// <summary>
        /// Stays -1 until a tile is double-clicked, so Selected returns null when the form is
        /// closed any other way.
        /// </summary>
        private int itemIndex = -1;
        public AdvancedRingCurvePreset Selected
        {
            get
            {
                if (itemIndex < 0)
                {
                    return null;
                }
                return allPresets[itemIndex];
            }
        }

        private void delete_button_Click(object sender, EventArgs e)
        {
            if (link_view.SelectedItems.Count > 0)
            {
                if (MessageBox.Show(
                    Localize.sAre_you_sure,
                    Localize.sDeletingPreset,
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The tile text is the file name without ".xml", so adding the extension back
                    // rebuilds the name on disk.
                    var file = link_view.SelectedItems[0].Text + ".xml";
                    File.Delete(Path.Combine(RhinoGoldSettings.Settings.FolderPresetsAdvancedRingCurve, file));
                    // Removed from allPresets before the list view, because removing the item also
                    // drops it from SelectedItems, and SelectedItems[0] could no longer be read.
                    this.allPresets.RemoveAt(link_view.SelectedItems[0].Index);
                    this.link_view.Items.RemoveAt(link_view.SelectedItems[0].Index);
                }
            }
        }

        private void link_view_DoubleClick(object sender, EventArgs e)
        {
            if (link_view.SelectedItems.Count > 0)
            {
                this.itemIndex = link_view.SelectedItems[0].Index;
                this.Close();
            }
            else
            {
                // A double-click that selects nothing clears any earlier choice.
                this.itemIndex = -1;
            }
        }

        private void InitPresets()
        {
            allPresets = new List<AdvancedRingCurvePreset>();
            link_view.Clear();
            this.curveImageList.Images.Clear();
            link_view.LargeImageList = this.curveImageList;
            link_view.ShowItemToolTips = true;
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsAdvancedRingCurve))
            {
                Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPresetsAdvancedRingCurve);
            }

            var i = 0;
            foreach (var file in Directory.GetFiles(RhinoGoldSettings.Settings.FolderPresetsAdvancedRingCurve))
            {
                // For example, "C:\Presets\Band.xml" passes and becomes the preset and tile name
                // "Band".
                if (file.Contains(".xml"))
                {
                    var shortFileName = Path.GetFileName(file).Replace(".xml", "");
                    this.allPresets.Add(AdvancedRingCurvePresetExporter.Load(shortFileName));
                    Image image;
                    // Preview order for "Band": Band.Preview.jpg, then Band.Preview.png, otherwise
                    // the image bytes stored inside the preset itself.
                    if (File.Exists(file.Replace(".xml", ".Preview.jpg")))
                    {
                        image = Image.FromFile(file.Replace(".xml", ".Preview.jpg"));
                    }
                    else if (File.Exists(file.Replace(".xml", ".Preview.png")))
                    {
                        image = Image.FromFile(file.Replace(".xml", ".Preview.png"));
                    }
                    else
                    {
                        // i counts only accepted .xml files, so it indexes the preset just added.
                        image = Image.FromStream(new MemoryStream(allPresets[i].PreviewImage));
                    }
                    // The image is keyed by the preset name, and the ListViewItem's second
                    // argument is that key, which links each tile to its thumbnail.
                    this.curveImageList.Images.Add(shortFileName, image);
                    var item = new ListViewItem(shortFileName, shortFileName);
                    var newItem = this.link_view.Items.Add(item);
                    i = i + 1;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.delete_button = new ButtonX();
            this.link_view = new ListViewEx();
            this.curveImageList = new ImageList(this.components);
            this.SuspendLayout();
            // 
            // delete_button
            // 
            this.delete_button.AccessibleRole = AccessibleRole.PushButton;
            this.delete_button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.delete_button.ColorTable = eButtonColor.OrangeWithBackground;
            this.delete_button.Location = new Point(0, 345);
            this.delete_button.Name = "delete_button";
            this.delete_button.Size = new Size(30, 23);
            this.delete_button.Style = eDotNetBarStyle.StyleManagerControlled;
            this.delete_button.TabIndex = 11;
            this.delete_button.Text = "X";
            this.delete_button.Click += new EventHandler(this.delete_button_Click);
            // 
            // link_view
            // 
            this.link_view.Border.Class = "ListViewBorder";
            this.link_view.Border.CornerType = eCornerType.Square;
            this.link_view.DisabledBackColor = Color.Empty;
            this.link_view.Dock = DockStyle.Fill;
            this.link_view.FocusCuesEnabled = false;
            this.link_view.GridLines = true;
            this.link_view.LabelWrap = false;
            this.link_view.Location = new Point(0, 0);
            this.link_view.Name = "link_view";
            this.link_view.ShowItemToolTips = true;
            this.link_view.Size = new Size(637, 368);
            this.link_view.TabIndex = 10;
            this.link_view.UseCompatibleStateImageBehavior = false;
            this.link_view.View = View.Tile;
            this.link_view.DoubleClick += new EventHandler(this.link_view_DoubleClick);
            // 
            // curveImageList
            // 
            this.curveImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.curveImageList.ImageSize = new Size(80, 60);
            this.curveImageList.TransparentColor = Color.Transparent;
            // 
            // AdvancedRingCurvePresetSelector
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(637, 368);
            this.Controls.Add(this.delete_button);
            this.Controls.Add(this.link_view);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedRingCurvePresetSelector";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Advanced Ring Curve Presets";
            this.ResumeLayout(false);
        }
    }
}
