/*
 * Shows a modal picker that lists each texture from Kernel.LibraryTextures as a tile with its
 * image. A double-click or Enter on exactly one selected tile stores that tile's text and sets
 * DialogResult to OK. TextureSelected returns the stored name. The name stays at the constructor's
 * value when the dialog closes without a pick.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using EvroTra;
using RhinoGold;
using EvroTra.Libraries;
#endregion

namespace RhinoGold.UI.SelectorDialogs
{
    public class SelectorTextureDlg : Form
    {
        private string m_sTextureName = null;
        /// <summary>
        /// LoadTexturesList applies these sizes, so the icons end up 80x80 and not the designer's
        /// 80x60.
        /// </summary>
        private int m_nImageWidth = 80;
        private int m_nImageHeight = 80;
        private System.Windows.Forms.ImageList m_ImageList = null;
        private DevComponents.DotNetBar.Controls.ListViewEx textureslistView;
        private DevComponents.DotNetBar.PanelEx modelsListPanel;
        private System.ComponentModel.IContainer components = null;

        public SelectorTextureDlg()
        {
            InitializeComponent();
            m_sTextureName = null;
        }

        public SelectorTextureDlg(string name)
        {
            // The name is stored before the list is built. The list is filled here and filled
            // again by the Load handler, which clears it first, so items are not duplicated.
            m_sTextureName = name;
            InitializeComponent();
            LoadTexturesList();
        }

        public string TextureSelected()
        {
            return m_sTextureName;
        }

        private void textureSelectorDialog_Load(object sender, EventArgs e)
        {
            this.Text = RGLocalization.Localize.sTexture_Selector;
            LoadTexturesList();
        }

        private void LoadTexturesList()
        {
            System.Windows.Forms.ListViewItem item;

            // ListView.Clear removes columns as well as items.
            textureslistView.Clear();
            m_ImageList.Images.Clear();

            Size imageSize = new Size(m_nImageWidth, m_nImageHeight);
            m_ImageList.ImageSize = imageSize;
            textureslistView.LargeImageList = m_ImageList;

            foreach (LibraryItem<string> item_texture in Kernel.LibraryTextures.Items)
            {
                try
                {
                    // The library image is wrapped in a temporary bitmap, and a further copy is
                    // added to the list. The using block then disposes only the temporary one.
                    using (System.Drawing.Bitmap img = new Bitmap(item_texture.GetImage()))
                    {
                        m_ImageList.Images.Add(item_texture.Name, new Bitmap(img));
                        item = textureslistView.Items.Add(item_texture.Name, item_texture.Name);
                    }
                }
                catch (Exception) { continue; }
            }
        }

        private void textureslistView_DoubleClick(object sender, EventArgs e)
        {
            // When zero or several tiles are selected, the form closes without changing the name
            // or setting OK.
            if (textureslistView.SelectedIndices.Count != 1)
            {
                Close();
                return;
            }

            System.Windows.Forms.ListViewItem item = textureslistView.SelectedItems[0];
            if (item == null) { return; }

            m_sTextureName = item.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void textureslistView_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Enter and Keys.Return have the same value, so this matches the gem template
            // dialog's check.
            if (e.KeyCode != Keys.Enter) { return; }

            if (textureslistView.SelectedIndices.Count != 1)
            {
                Close();
                return;
            }

            System.Windows.Forms.ListViewItem item = textureslistView.SelectedItems[0];
            if (item == null) { return; }

            m_sTextureName = item.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a panel that fills the form and holds a tile-view list with a 32-bit image list.
        /// It also wires the double-click, key and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.modelsListPanel = new DevComponents.DotNetBar.PanelEx();
            this.textureslistView = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.m_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.modelsListPanel.SuspendLayout();
            this.SuspendLayout();
            this.modelsListPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.modelsListPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.modelsListPanel.Controls.Add(this.textureslistView);
            this.modelsListPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.modelsListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modelsListPanel.Location = new System.Drawing.Point(0, 0);
            this.modelsListPanel.Name = "modelsListPanel";
            this.modelsListPanel.Size = new System.Drawing.Size(673, 347);
            this.modelsListPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.modelsListPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.modelsListPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.modelsListPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.modelsListPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.modelsListPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.modelsListPanel.Style.GradientAngle = 90;
            this.modelsListPanel.TabIndex = 0;
            this.modelsListPanel.Text = "modelsListPanel";
            this.textureslistView.Border.Class = "ListViewBorder";
            this.textureslistView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textureslistView.DisabledBackColor = System.Drawing.Color.Empty;
            this.textureslistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textureslistView.LargeImageList = this.m_ImageList;
            this.textureslistView.Location = new System.Drawing.Point(0, 0);
            this.textureslistView.Name = "textureslistView";
            this.textureslistView.Size = new System.Drawing.Size(673, 347);
            this.textureslistView.TabIndex = 1;
            this.textureslistView.UseCompatibleStateImageBehavior = false;
            this.textureslistView.View = System.Windows.Forms.View.Tile;
            this.textureslistView.DoubleClick += new System.EventHandler(this.textureslistView_DoubleClick);
            this.textureslistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textureslistView_KeyDown);
            this.m_ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.m_ImageList.ImageSize = new System.Drawing.Size(80, 60);
            this.m_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(673, 347);
            this.Controls.Add(this.modelsListPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "textureSelectorDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Textures Selector";
            this.Load += new System.EventHandler(this.textureSelectorDialog_Load);
            this.modelsListPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
