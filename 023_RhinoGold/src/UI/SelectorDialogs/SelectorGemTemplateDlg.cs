/*
 * Shows a modal picker that fills a large-icon list view with the gem templates held in
 * Kernel.LibraryGemTemplates each time the form loads. The user picks one by double-clicking it or
 * pressing Return. The chosen item's text is looked up again by name through FindByName, which
 * fills gemTemplate for the GemTemplate property. DialogResult becomes OK only when that lookup
 * succeeds, and the form closes either way.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Runtime.InteropServices;
using Rhino;
using EvroTra;
using RhinoGold;
using System.Linq;
using EvroTra.Geometry;
using EvroTra.Libraries;
#endregion

namespace RhinoGold.UI.SelectorDialogs
{
    public class SelectorGemTemplateDlg : Form
    {
        /// <summary>
        /// Filled through FindByName's out parameter, so any lookup overwrites it with whatever
        /// that call assigns, even when it returns false.
        /// </summary>
        private GemTemplate gemTemplate = null;
        public GemTemplate GemTemplate
        { get { return gemTemplate; } }

        #region Dll list
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        #endregion

        private System.Windows.Forms.ImageList m_ImageList = null;
        private DevComponents.DotNetBar.Controls.ListViewEx listView_gemTemplates;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public SelectorGemTemplateDlg()
        {
            InitializeComponent();
            System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 200,
                ReshowDelay = 500,
                ShowAlways = true //force it be visible, even form ist not active window
            };
        }
        #endregion

        #region Private events
        private void selectorGemTemplates_Load(object sender, EventArgs e)
        {
            // Replaces the designer's fixed title with the localized one before the list is
            // filled.
            this.Text = RGLocalization.Localize.sGem_Templates_Selector;
            LoadGemTemplates();
        }

        private void LoadGemTemplates()
        {
            // Both collections are cleared together so that image keys and list items stay in step
            // if the list is loaded again.
            m_ImageList.Images.Clear();
            listView_gemTemplates.Items.Clear();

            int count = Kernel.LibraryGemTemplates.GemTemplateList.Count();

            if(count == 0)
            {
                return;
            }

            for (int i = 0; i < count; i++)
            {
                GemTemplate item = Kernel.LibraryGemTemplates.GemTemplateList[i];
                Bitmap img;
                img = item.ThumbnailMergerd;
                if (img != null)
                {
                    // The template name is the image key, and the Add call below passes it as both
                    // text and image key, which ties each item to its thumbnail.
                    m_ImageList.Images.Add(item.Name, img);

                    ListViewItem listViewItem;
                    listViewItem = listView_gemTemplates.Items.Add(item.Name, item.Name);
                }
                else
                {
                    // A template without a thumbnail still appears in the list, as text with no
                    // icon.
                    ListViewItem listViewItem;
                    listViewItem = listView_gemTemplates.Items.Add(item.Name);
                }
            }

        }

        private void setItemSpacing(ListView listview, short x, short y)
        {
            int MakeLong = 0;
            // Packs x into the low 16 bits and y into the high 16 bits of the message parameter.
            // For example, x=100 and y=90 give 90*65536+100 = 5898340.
            MakeLong = (y * 65536) + (x & 0xFFFF);
            IntPtr Spacing = new System.IntPtr(MakeLong);
            SendMessage(listview.Handle, 0x1000 + 53, System.IntPtr.Zero, Spacing);
        }
      
        private void listView_gemTemplates_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return acts here. Other keys keep their normal list-view behaviour.
            if (e.KeyCode != Keys.Return) { return; }

            if (listView_gemTemplates.SelectedIndices.Count == 1)
            {
                int sel = listView_gemTemplates.SelectedIndices[0];
                string name = listView_gemTemplates.Items[sel].Text;
                // The item's text is the template name, so the template is found again by name
                // rather than by index.
                if (EvroTra.Kernel.LibraryGemTemplates.FindByName(name, out gemTemplate))
                    DialogResult = DialogResult.OK;
            }
            // Closes even when nothing or several items are selected, in which case DialogResult
            // is not OK.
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

        private void listView_gemTemplates_DoubleClick(object sender, EventArgs e)
        {
            // Same selection rule as the Return key: exactly one selected item and a successful
            // name lookup give OK.
            if (listView_gemTemplates.SelectedIndices.Count == 1)
            {
                int sel = listView_gemTemplates.SelectedIndices[0];
                string name = listView_gemTemplates.Items[sel].Text;
                if (EvroTra.Kernel.LibraryGemTemplates.FindByName(name, out gemTemplate))
                    DialogResult = DialogResult.OK;
            }
            Close();
        }
        #endregion

        /// <summary>
        /// Lays out a 75x75, 32-bit image list for the icons and a list view anchored to all four
        /// sides. It also wires the double-click, key and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.listView_gemTemplates = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.SuspendLayout();
            // m_ImageList
            this.m_ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.m_ImageList.ImageSize = new System.Drawing.Size(75, 75);
            this.m_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            // listView_gemTemplates
            this.listView_gemTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_gemTemplates.Border.Class = "ListViewBorder";
            this.listView_gemTemplates.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listView_gemTemplates.DisabledBackColor = System.Drawing.Color.Empty;
            this.listView_gemTemplates.LargeImageList = this.m_ImageList;
            this.listView_gemTemplates.Location = new System.Drawing.Point(9, 8);
            this.listView_gemTemplates.Name = "listView_gemTemplates";
            this.listView_gemTemplates.Size = new System.Drawing.Size(716, 392);
            this.listView_gemTemplates.TabIndex = 5;
            this.listView_gemTemplates.UseCompatibleStateImageBehavior = false;
            this.listView_gemTemplates.DoubleClick += new System.EventHandler(this.listView_gemTemplates_DoubleClick);
            this.listView_gemTemplates.KeyDown += listView_gemTemplates_KeyDown;
            // gemTemplateSelectorDialog
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(734, 412);
            this.Controls.Add(this.listView_gemTemplates);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "gemTemplateSelectorDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gem Templates Selector";
            this.Load += new System.EventHandler(this.selectorGemTemplates_Load);
            this.ResumeLayout(false);

        }
    }
}
