/*
 * Modal dialog that shows the session's stamps library as thumbnails and lets the user pick one
 * stamp. Adding TIFF files (by button or by drag-and-drop) and deleting stamps both go through
 * SessionState.Instance.StampsLibrary. Each change ends in Refresh, which rebuilds the view from
 * StampList. A chosen stamp is found again by its displayed name and stored in StampData before
 * the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoEmboss.Kernel;
using LocalizationGlobal.Localization;
using Resources;
using RhinoEmboss.Kernel.Tools;
namespace RhinoEmboss.Commands.Emboss.Selectors
{
    public class StampSelectorDlg : Form
    {
        /// <summary>
        /// Filled only when exactly one item is selected at confirm time. It can also be filled
        /// when the result is Cancel, so callers should check DialogResult before using it.
        /// </summary>
        public StampData StampData;
        private System.ComponentModel.IContainer components;
        private ListViewEx listViewEx1;
        private ButtonX okButton;
        private ButtonX helpButton;
        private ButtonX cancelButton;
        private ButtonX removeButton;
        private ButtonX addButton;
        private ImageList largeImageList;
        public StampSelectorDlg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the designer title with the localized one, then fills the list for the first
        /// time.
        /// </summary>
        private void StampSelectorDlg_Load(object sender, EventArgs e)
        {
            Text = Localize.sStamp_Selector;

            Refresh();
        }
        /// <summary>
        /// A cancelled file dialog returns early. The boolean result of AddNewTiff is ignored here,
        /// so a rejected file simply doesn't appear after Refresh.
        /// </summary>
        private void OnAddTextureClick(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
            {
                Filter = Localize.sGrayScale_Tiff_Images,
                RestoreDirectory = true,
                FilterIndex = 1,
                Title = Localize.sSelect_a_Texture
            };
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            SessionState.Instance.StampsLibrary.AddNewTiff(openFileDialog.FileName);
            Refresh();
        }

        /// <summary>
        /// Exactly one item must be selected. The item's text is the stamp Name set in Refresh, so
        /// deletion by that text removes the matching library entry.
        /// </summary>
        private void OnRemoveTextureClick(object sender, EventArgs e)
        {
            if (listViewEx1.SelectedItems.Count == 1)
            {
                if (MessageBox.Show(Localize.sDo_you_want_to_delete_this_texture, String.Format(StringResolver.GetString(27800), Localize.sDelete, Localize.sTextures), MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {
                    string nameTexture = listViewEx1.SelectedItems[0].Text;
                    SessionState.Instance.StampsLibrary.DeleteByName(nameTexture);
                    Refresh();
                }
            }
            else
            {
                MessageBox.Show(Localize.sPlease_select_the_texture_to_delete);
            }
        }
        /// <summary>
        /// Only file-drop data gets the Copy effect; anything else shows None, so it can't be
        /// dropped.
        /// </summary>
        private void OnDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Each dropped path is added separately, and the two counters decide which message is
        /// shown. For example, dropping 3 files where 1 is rejected gives nTotalFiles 3 and
        /// nAddedFiles 2, so the message lists that one path. An empty drop gives 0 == 0 and shows
        /// the success message with a count of 0.
        /// </summary>
        private void OnDragDrop(object sender, DragEventArgs e)
        {
            int nTotalFiles = 0;
            int nAddedFiles = 0;
            List<string> failedFiles = new List<string>();
            string[] aFileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            foreach (string sFile in aFileNames)
            {
                nTotalFiles = nTotalFiles + 1;
                if (SessionState.Instance.StampsLibrary.AddNewTiff(sFile))
                {
                    nAddedFiles = nAddedFiles + 1;
                }
                else
                    failedFiles.Add(sFile);
            }
            if (nTotalFiles == nAddedFiles )
            {
                MessageBox.Show(String.Format(StringResolver.GetString(27815),Localize.sCongratulations,nTotalFiles,Localize.sFiles_added_to_the_library), Localize.sRhinoEmboss);
            }
            else
            {
                string sNotAdded = failedFiles.Aggregate(string.Empty, (current, fN) => current + (fN + StringResolver.GetString(27900)));
                var resultError = MessageBox.Show(String.Format(StringResolver.GetString(16935),Localize.sAll_the_files_are_added_except,sNotAdded), Localize.sRhinoEmboss);
            }
            Refresh();

        }
        private void OnOkButtonClick(object sender, EventArgs e)
        {
            if (listViewEx1.SelectedItems.Count == 1)
            {
                DialogResult = DialogResult.OK;
                StampData = SessionState.Instance.StampsLibrary.FindByName(listViewEx1.SelectedItems[0].Text);
                Close();
            }
        }
        /// <summary>
        /// Declared private here, so calls inside this class rebuild the list instead of only
        /// repainting. Invalid stamps are skipped. Each thumbnail is keyed by the stamp Name, and
        /// that same Name is used as the item's text and image key, which links each item to its
        /// picture.
        /// </summary>
        private void Refresh()
        {
            largeImageList.Images.Clear();
            listViewEx1.Items.Clear();
            foreach (var item in SessionState.Instance.StampsLibrary.StampList)
            {
                if (item.IsValid())
                {
                    largeImageList.Images.Add(item.Name, Graphical.GetThumbnail(item.Image, Color.White, 100,100));
                    listViewEx1.Items.Add(item.Name,item.Name);
                }
            }
        }

        private void OnHelpButtonClick(object sender, EventArgs e)
        {
            HelpLauncher.OpenHelpPage(StringResolver.GetString(16956));
        }
        /// <summary>
        /// Wired to the OK button: sets OK, fills StampData and closes only when exactly one stamp
        /// is selected; otherwise the dialog stays open.
        /// </summary>
        private void OnFormClose(object sender, EventArgs e)
        {
            if (listViewEx1.SelectedItems.Count == 1)
            {
                DialogResult = DialogResult.OK;
                StampData = SessionState.Instance.StampsLibrary.FindByName(listViewEx1.SelectedItems[0].Text);
                Close();
            }
        }
        /// <summary>
        /// Setting Cancel on a modal form closes it even with no selection. With one item selected,
        /// the stamp is still looked up and stored in StampData.
        /// </summary>
        private void OnOkCancelButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            if (listViewEx1.SelectedItems.Count == 1)
            {
                StampData = SessionState.Instance.StampsLibrary.FindByName(listViewEx1.SelectedItems[0].Text);
                Close();
            }
        }

        /// <summary>
        /// components owns largeImageList, so disposing it releases the thumbnail images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AllowDrop enables the drag handlers. Double-click on the list and the OK button reach
        /// the same selection logic through different handlers. ImageSize 100x100 matches the
        /// thumbnail size used in Refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StampSelectorDlg));
            this.listViewEx1 = new ListViewEx();
            this.largeImageList = new ImageList(this.components);
            this.okButton = new ButtonX();
            this.helpButton = new ButtonX();
            this.cancelButton = new ButtonX();
            this.removeButton = new ButtonX();
            this.addButton = new ButtonX();
            this.SuspendLayout();
            // 
            // listViewEx1
            // 
            this.listViewEx1.AllowDrop = true;
            this.listViewEx1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewEx1.Border.Class = StringResolver.GetString(17172);
            this.listViewEx1.Border.CornerType = eCornerType.Square;
            this.listViewEx1.DisabledBackColor = Color.Empty;
            this.listViewEx1.LargeImageList = this.largeImageList;
            this.listViewEx1.Location = new Point(12, 12);
            this.listViewEx1.Name = StringResolver.GetString(17443);
            this.listViewEx1.Size = new Size(876, 460);
            this.listViewEx1.TabIndex = 1;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.DragDrop += new DragEventHandler(this.OnDragDrop);
            this.listViewEx1.DragEnter += new DragEventHandler(this.OnDragEnter);
            this.listViewEx1.DoubleClick += new EventHandler(this.OnOkButtonClick);
            // 
            // largeImageList
            // 
            this.largeImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.largeImageList.ImageSize = new Size(100, 100);
            this.largeImageList.TransparentColor = Color.Transparent;
            // 
            // okButton
            // 
            this.okButton.AccessibleRole = AccessibleRole.PushButton;
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.okButton.ColorTable = eButtonColor.Flat;
            this.okButton.Image = ImageResources2.ICO_BUTTON_OK;
            this.okButton.Location = new Point(12, 477);
            this.okButton.Margin = new Padding(3, 2, 3, 2);
            this.okButton.Name = StringResolver.GetString(2321);
            this.okButton.Size = new Size(22, 26);
            this.okButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.okButton.TabIndex = 55;
            this.okButton.Click += new EventHandler(this.OnFormClose);
            // 
            // helpButton
            // 
            this.helpButton.AccessibleRole = AccessibleRole.PushButton;
            this.helpButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.helpButton.ColorTable = eButtonColor.Flat;
            this.helpButton.Image = ImageResources2.ICO_BUTTON_HELP;
            this.helpButton.Location = new Point(67, 477);
            this.helpButton.Margin = new Padding(3, 2, 3, 2);
            this.helpButton.Name = StringResolver.GetString(2300);
            this.helpButton.Size = new Size(27, 26);
            this.helpButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.helpButton.TabIndex = 57;
            this.helpButton.Click += new EventHandler(this.OnHelpButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = AccessibleRole.PushButton;
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cancelButton.ColorTable = eButtonColor.Flat;
            this.cancelButton.Image = ImageResources2.ICO_BUTTON_CANCEL;
            this.cancelButton.Location = new Point(40, 477);
            this.cancelButton.Margin = new Padding(3, 2, 3, 2);
            this.cancelButton.Name = StringResolver.GetString(2450);
            this.cancelButton.Size = new Size(22, 26);
            this.cancelButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 56;
            this.cancelButton.Click += new EventHandler(this.OnOkCancelButtonClick);
            // 
            // removeButton
            // 
            this.removeButton.AccessibleRole = AccessibleRole.PushButton;
            this.removeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.removeButton.ColorTable = eButtonColor.Flat;
            this.removeButton.Image = ImageResources2.ICO_REMOVE;
            this.removeButton.Location = new Point(861, 477);
            this.removeButton.Margin = new Padding(3, 2, 3, 2);
            this.removeButton.Name = StringResolver.GetString(27742);
            this.removeButton.Size = new Size(27, 26);
            this.removeButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.removeButton.TabIndex = 58;
            this.removeButton.Click += new EventHandler(this.OnRemoveTextureClick);
            // 
            // addButton
            // 
            this.addButton.AccessibleRole = AccessibleRole.PushButton;
            this.addButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.addButton.ColorTable = eButtonColor.Flat;
            this.addButton.Image = ImageResources2.ICO_ADD;
            this.addButton.Location = new Point(828, 477);
            this.addButton.Margin = new Padding(3, 2, 3, 2);
            this.addButton.Name = StringResolver.GetString(17536);
            this.addButton.Size = new Size(27, 26);
            this.addButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.addButton.TabIndex = 59;
            this.addButton.Click += new EventHandler(this.OnAddTextureClick);
            // 
            // StampSelectorDlg
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(900, 514);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.listViewEx1);
            this.Icon = (Icon)resources.GetObject(StringResolver.GetString(1491));
            this.Name = StringResolver.GetString(27838);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringResolver.GetString(27871);
            this.Load += new EventHandler(this.StampSelectorDlg_Load);
            this.ResumeLayout(false);
        }
    }
}
